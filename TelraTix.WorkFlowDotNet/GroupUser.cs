/*
 * Looks up and maintains a hierarchy of groups and users stored in the FLOW_GROUPS, FLOW_USERS and
 * FLOW_USER_ROLE tables, where each group carries a dash-separated digit code whose leading
 * segments repeat its ancestors' codes. Membership checks compare these codes as strings: a code
 * lies under another when it is equal to it or starts with it plus "-". Queries are assembled from
 * table and column constants, and values are bound through parameters whose placeholder text comes
 * from WebDataParameter.GetAdaptParameter for the configured DATASERVER_TYPE;
 * GetCharIndexOfSqlExpress supplies the per-server prefix test. Tree building, child numbering and
 * recursive deletion all rely on GetOneFloorCodes, which returns the direct children of a code.
 * AddUserToGroup and DeleteOneUser open and own a WebTransaction only when the caller passes none,
 * and the one piece of instance state is a lazily filled user-name cache that Dispose drops.
 */
using System;
using System.Text;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using System.Data;
using TelraTix.WorkFlowDotNet.DataTblCtrlLayer;
using System.Collections;
using System.Data.SqlClient;
using System.Globalization;
using System.Web.UI.WebControls;

namespace TelraTix.WorkFlowDotNet
{
    /// <summary>
    /// 机构及用户业务逻辑类 包含了用户及机构隶属包含 权限判断 等逻辑
    /// </summary>
    public class GroupUser
    {
        #region 成员
        /// <summary>
        /// Maps an int user id to that user's F_MING_CHENG value. GetNameByGroupCode_m fills it
        /// from every FLOW_USERS row on its first call, and it is not refreshed after that until
        /// Dispose sets it back to null; each instance has its own copy.
        /// </summary>
        private Hashtable _GropuCode_UserNameList;

        #endregion

        /// <summary>
        /// 获取一个用户所有隶属的机构组
        /// </summary>
        /// <param name="userGroupCodeCode">用户机构标码</param>
        /// <param name="type">所属机构类型</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="Tra">数据库访问事务</param>
        /// <returns>如果存在隶属机构,则返回字符串数组.如果执行报错,则抛出异常</returns>
        public static string[] GetUserRoles(int userGroupCodeCode, GROUPUSER_TYPE type, string connstr, BaseTransaction Tra)
        {
            DataSet ds = null;
            string[] RoleGroupCode = null;
            // This is only the placeholder text in the configured server's syntax; the user id
            // itself is bound later through StruLoadWhere under the same USER_ID name.
            string UserID = WebDataParameter.GetAdaptParameter(LogicTableConstData.USER_ID, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            string type_p = WebDataParameter.GetAdaptParameter(LogicTableConstData.TYPE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            // The subquery collects the group ids from the user's FLOW_USER_ROLE rows, and the
            // outer query returns the F_BIAN_MA code of each of those groups.
            string sqlexp = "select " + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName
                 + " where " + DataTblCtrlLayer.FLOW_GROUPS.F_JIGOU_ID
                 + " in (select " + DataTblCtrlLayer.FLOW_USER_ROLE.F_JIGOU_ID + " from "
                 + DataTblCtrlLayer.FLOW_USER_ROLE.TableName + " where  " + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + " = " + UserID + ")";
            WebBaseTable.TblStru StruLoadWhere = new WebBaseTable.TblStru();
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.USER_ID, userGroupCodeCode);

            // GROUPUSER_TYPE.Node disables the type filter, so every linked group comes back
            // whatever its F_LEI_XING is; any other value binds the enum's integer and adds an
            // equality test on the type column.
            if (type != GROUPUSER_TYPE.Node)
            {
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.TYPE, Convert.ToInt32(type));
                sqlexp += " and " + DataTblCtrlLayer.FLOW_GROUPS.F_LEI_XING + " = " + type_p;
            }
            // Runs on the caller's transaction, which may be null, and lets any database exception
            // reach the caller.
            TelraTix.DBBase.BaseDataHelper.ExecuteQuery(out ds, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, sqlexp, connstr, null, Tra, StruLoadWhere.Parameters);

            // When nothing matches, the result stays null rather than becoming an empty array, and
            // callers test for null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The codes keep the row order of the query, which has no ORDER BY, so callers
                // must not rely on any particular order.
                RoleGroupCode = new string[ds.Tables[0].Rows.Count];
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    RoleGroupCode[i] = ds.Tables[0].Rows[i][DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA].ToString();
            }
            return RoleGroupCode;
        }

        /// <summary>
        /// 判断用户的所属机构中是否存在上级机构 无需考虑权限问题
        /// </summary>
        /// <param name="userGroupCode">用户机构标码</param>
        /// <param name="RoleGroupCode">上级机构标码</param>
        /// <param name="Constr">数据库连接字符串</param>
        /// <returns>如果上级机构与任一所属机构匹配 则返回true,否则返回false</returns>
        public static bool IsUserInRoles(Int32 userGroupCode, String RoleGroupCode, String Constr)
        {
            // Same check without a transaction.
            return IsUserInRoles(userGroupCode, RoleGroupCode, Constr, null);
        }

        /// <summary>
        /// 判断用户的所属机构中是否存在上级机构 无需考虑权限问题
        /// </summary>
        /// <param name="userGroupCode">用户机构标码</param>
        /// <param name="RoleGroupCode">上级机构标码</param>
        /// <param name="Constr">数据库连接字符串</param>
        /// <param name="Tra">数据库访问事务</param>
        /// <returns>如果上级机构与任一所属机构匹配 则返回true,否则返回false</returns>
        public static bool IsUserInRoles(Int32 userGroupCode, String RoleGroupCode, String Constr, BaseTransaction Tra)
        {
            string[] RoleGroupCodes = null;
            // Node asks for every group the user is linked to, of every type.
            RoleGroupCodes = GetUserRoles(userGroupCode, GROUPUSER_TYPE.Node, Constr, Tra);
            if (RoleGroupCodes == null)
                return false;
            // Matching is by code prefix: a membership in "1-2-5" satisfies RoleGroupCode "1-2"
            // because it starts with "1-2-". The appended "-" keeps "1-20" from matching "1-2".
            foreach (string rolecode in RoleGroupCodes)
            {
                if (rolecode == RoleGroupCode)
                    return true;
                else if (rolecode.IndexOf(RoleGroupCode + "-") == 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 检测一个角色是否隶属于另外一个机构
        /// </summary>
        /// <param name="GroupCode">该具体机构编码</param>
        /// <param name="RoleGroupCode">该隶属机构编码</param>
        /// <returns>如果具体机构与父机构匹配 则返回true,否则返回false</returns>
        public static bool IsRoleInRoles(string GroupCode, string RoleGroupCode)
        {
            // An empty code on either side means "not contained" and returns false without
            // validation. Non-empty codes that hold other characters throw ArgumentException
            // instead.
            if (string.IsNullOrEmpty(GroupCode))
                return false;
            if (string.IsNullOrEmpty(RoleGroupCode))
                return false;
            if (!CheckIsValidRoleCode(GroupCode))
                throw new ArgumentException(String.Format(Resource.InValieGroupCode, GroupCode), "GroupCode");
            if (!CheckIsValidRoleCode(RoleGroupCode))
                throw new ArgumentException(String.Format(Resource.InValieGroupCode, RoleGroupCode), "RoleGroupCode");
            // A group counts as lying inside itself. For example "1-3-2" under "1-3" returns true,
            // while "1-3-2" under "1-32" returns false, because "1-3-2" does not start with
            // "1-32-".
            if (GroupCode == RoleGroupCode)
                return true;
            return GroupCode.StartsWith(RoleGroupCode + "-");
        }

        /// <summary>
        /// 检测机构标记是否有效
        /// 机构标记的格式：{类型}-[机构标码]-[机构标码]-[机构标码]-...
        /// </summary>
        public static bool CheckIsValidRoleCode(string RoleCode)
        {
            // Only the characters are checked, not the layout, so strings such as "-1" or "1--2"
            // also pass as long as they hold nothing but digits and '-'.
            if (String.IsNullOrEmpty(RoleCode))
                return false;
            for (int i = 0; i < RoleCode.Length; i++)
            {
                char c = RoleCode[i];
                if (!(Char.IsDigit(c) || c == '-'))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 判断一个用户或者机构是否在某上级机构之下 无需考虑权限问题
        /// </summary>
        /// <param name="GroupCode">用户机构标码/机构标码</param>
        /// <param name="RoleGroupCode">上级机构标码</param>
        /// <param name="IsUser">groupcode是用户机构标码=true/机构标码=false</param>
        /// <param name="Connstr">数据库连接字符串</param>
        /// <returns>如果判断用户符合上级机构或机构符合上级机构 则返回true,否则返回false</returns>
        public static bool IsUserOrRoleInRoles(String GroupCode, String RoleGroupCode, Boolean IsUser, String Connstr)
        {
            // When IsUser is true, GroupCode holds a user id as text and is parsed under the
            // current culture, so non-numeric text throws FormatException. The group branch is a
            // pure string comparison with no database access.
            if (IsUser)
                return IsUserInRoles(Convert.ToInt32(GroupCode, CultureInfo.CurrentCulture), RoleGroupCode, Connstr);
            else
                return IsRoleInRoles(GroupCode, RoleGroupCode);
        }

        /// <summary>
        /// 获得用户排序级别为指定deep的所有部门
        /// </summary>
        /// <param name="UserGroup">机构标码</param>
        /// <param name="ConnStr">数据库连接字符串</param>
        public static String[] GetUserDepartmentName(Int32 UserGroup, String ConnStr)
        {
            // Takes the user's department-type group codes and turns each one into the name of its
            // ancestor at WorkFlowConst.DepartmentDeep segments, using GetDepartmentName's depth
            // rule.
            String[] Code = GetUserRoles(UserGroup, GROUPUSER_TYPE.WKP_GROUPUSER_TYPE_DEPT, ConnStr, null);
            return GetDepartmentName(Code, WorkFlowConst.DepartmentDeep, ConnStr);
        }

        /// <summary>
        /// 获取给定部门机构标码指定级别标码串
        /// </summary>
        /// <param name="DepartCode">给定部门机构标码数组</param>
        /// <param name="deep">指定级别编码</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <returns>返回给定的部门机构标码所包含的级别为deep的部门集合</returns>
        public static String[] GetDepartmentName(String[] DepartCode, Int32 deep, String ConnectionString)
        {
            // deep counts the leading type segment, so after subtracting one it is the number of
            // segments kept after the type. Passing 3 keeps, for example, "1-4-7" out of
            // "1-4-7-9", and any value below 2 returns null.
            deep -= 1;
            if (deep < 1 || DepartCode == null || DepartCode.Length <= 0)
                return null;
            ArrayList ConvertCodeTbl = new ArrayList();
            foreach (string code in DepartCode)
            {
                String[] TempCode = code.Split('-');
                // One code with too few segments makes the whole call return null rather than just
                // being skipped. With a reduced deep of 2, the code "1" splits into one segment
                // and ends the call.
                if (TempCode.Length < deep)
                    return null;
                string type = TempCode[0];
                // Codes whose first segment is not "1" are dropped, so the result can be shorter
                // than DepartCode, or even an empty array.
                if (type != "1")//当为机构时
                    continue;
                StringBuilder sb = new StringBuilder();
                sb.Append(type);
                // The second bound stops at the code's own length. With a reduced deep of 2, the
                // code "1-4" passes the length check and comes out whole as "1-4", one segment
                // short of the requested depth.
                for (int i = 0; i < deep && i < TempCode.Length - 1; i++)
                    sb.Append("-" + TempCode[i + 1]);
                ConvertCodeTbl.Add(sb.ToString());
            }
            // Each kept prefix gets one lookup and keeps its position. Prefixes are not merged, so
            // two codes that share a prefix yield the same name twice.
            String[] ReturnCode = new string[ConvertCodeTbl.Count];
            for (int i = 0; i < ReturnCode.Length; i++)
            {
                FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
                StruLoadWhere.BianMa = ConvertCodeTbl[i].ToString();
                StruLoadWhere.MingCheng = null;

                object strName = FLOW_GROUPS.GetOneFieldBy(FLOW_GROUPS.F_MING_CHENG, StruLoadWhere, ConnectionString);
                // A prefix with no group, or a group with a NULL name, becomes "", which keeps the
                // slot aligned with its prefix.
                if (strName == null || strName == DBNull.Value)
                    ReturnCode[i] = "";
                else
                    ReturnCode[i] = strName.ToString();

            }
            return ReturnCode;
        }


        /// <summary>
        /// 判断两个用户是否隶属于在同一部门
        /// </summary>
        /// <param name="UserCode1">第一个用户的机构标码</param>
        /// <param name="UserCode2">第二个用户的机构标码</param>
        /// <param name="Deep">指定级别</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="Tra">数据库访问事务</param>
        /// <returns>如果两个用户存在相同的部门则返回true 如果不是则返回false</returns>
        public static bool CheckInSameSection(int UserCode1, int UserCode2, int Deep, string ConnectionString, BaseTransaction Tra)
        {
            // The same id counts as the same section without any database access, even for a user
            // who has no groups.
            if (UserCode1 == UserCode2)
                return true;
            string[] Group1 = GetUserRoles(UserCode1, GROUPUSER_TYPE.Node, ConnectionString, Tra);
            if (Group1 == null || Group1.Length == 0)
                return false;
            // The second user's groups are fetched only when the first user has some. A user with
            // no groups at all makes the answer false.
            string[] Group2 = GetUserRoles(UserCode2, GROUPUSER_TYPE.Node, ConnectionString, Tra);
            if (Group2 == null || Group2.Length == 0)
                return false;
            foreach (string GroupCode1 in Group1)
            {
                // Only codes starting with "1-" are compared; every other code is skipped on both
                // sides.
                if (!GroupCode1.StartsWith("1-")) //排除非部门机构
                    continue;
                foreach (string GroupCode2 in Group2)
                {
                    if (!GroupCode2.StartsWith("1-")) //排除非部门机构
                        continue;
                    String[] TempGroupCode1 = GroupCode1.Split('-');
                    String[] TempGroupCode2 = GroupCode2.Split('-');
                    Boolean isagree = true;
                    // A pair is skipped when either code has fewer than Deep segments. Deep counts
                    // the type segment here, unlike GetDepartmentName. With Deep 3, "1-4-7-2" and
                    // "1-4-7" agree on [1,4,7] and return true, while "1-4-8" differs at index 2.
                    // With Deep 0 or less the loop never runs, so any pair of "1-" codes returns
                    // true.
                    if (TempGroupCode1.Length >= Deep && TempGroupCode2.Length >= Deep)
                    {
                        for (int i = 0; i < Deep; i++)
                        {
                            if (TempGroupCode1[i] != TempGroupCode2[i])
                            {
                                isagree = false;
                                break;
                            }
                        }
                        if (isagree)
                            return true;
                    }
                }
            }
            // No pair of department codes agreed on their first Deep segments.
            return false;
        }


        #region 获取某机构的用户
        /// <summary>
        /// 获取某机构的用户
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <returns>返回指定机构标码下的用户集合</returns>
        public static FLOW_USERS[] GetOneGroupUser(string GroupCode, string ConnectionString)
        {
            // By default the group's whole subtree is included, without a transaction.
            return GetOneGroupUser(GroupCode, true, ConnectionString, null);

        }

        /// <summary>
        /// 获取某机构的用户
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="IsWhole">是否全包含</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="Tra">数据库操作访问事务</param>
        /// <returns>返回指定机构标码下的用户集合</returns>
        public static FLOW_USERS[] GetOneGroupUser(string GroupCode, bool IsWhole, string ConnectionString, BaseTransaction Tra)
        {
            // An empty code returns null before any query is built.
            if (string.IsNullOrEmpty(GroupCode))
                return null;
            string sqlexp = "";
            // The type is taken from the first segment of GroupCode and bound as the type filter,
            // so only groups of the same type as the given code can match.
            String ty = GroupCode.Split('-')[0];
            string type = WebDataParameter.GetAdaptParameter(LogicTableConstData.TYPE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            string GroupParaCode = WebDataParameter.GetAdaptParameter(LogicTableConstData.GROUPCODE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            string xCode = WebDataParameter.GetAdaptParameter(LogicTableConstData.CODE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            // Appends a literal '-' to the code placeholder in the server's concatenation syntax:
            // "+" for SqlServer and "||" for OleDb. For any other server type nothing is appended.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                xCode += "+'-'";
            else if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.OleDb)
                xCode += "||'-'";
            FLOW_USERS.TblStru StruLoadWhere = new FLOW_USERS.TblStru();

            // With IsWhole, the query matches the group itself or any group whose code starts with
            // GroupCode plus "-", and the same code is bound twice, under GROUPCODE and CODE.
            // Without IsWhole, only users linked directly to that exact code are matched.
            if (IsWhole)
            {
                sqlexp = " select distinct "
                    + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + " from " + DataTblCtrlLayer.FLOW_USER_ROLE.TableName
                    + " where 机构id in( \tselect " + DataTblCtrlLayer.FLOW_GROUPS.F_JIGOU_ID + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName
                    + " where " + DataTblCtrlLayer.FLOW_GROUPS.F_LEI_XING + " = " + type
                    + " and  (" + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA + "  = " + GroupParaCode + " or " + GetCharIndexOfSqlExpress(xCode, DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA) + " ) ) ";
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.TYPE, ty);
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.GROUPCODE, GroupCode);
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.CODE, GroupCode);
            }
            else
            {
                sqlexp = " select distinct "
                    + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + " from " + DataTblCtrlLayer.FLOW_USER_ROLE.TableName
                    + " where 机构id in( \tselect " + DataTblCtrlLayer.FLOW_GROUPS.F_JIGOU_ID + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName
                    + " where " + DataTblCtrlLayer.FLOW_GROUPS.F_LEI_XING + " = " + type
                    + " and  " + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA + "  = " + GroupParaCode
                    + "  ) ";
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.TYPE, ty);
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.GROUPCODE, GroupCode);
            }
            // The outer filter selects FLOW_USERS rows whose id is in the subquery. A user linked
            // to several matching groups therefore appears only once, and the users come back
            // ordered by FLD_INDEXORDER.
            StruLoadWhere.ParameterSQL = " " + DataTblCtrlLayer.FLOW_USERS.FLD_YONGHU_ID + " IN(" + sqlexp + ") order by " + DataTblCtrlLayer.FLOW_USERS.FLD_INDEXORDER;
            ArrayList UsersCodeTbl = null;
            // The transaction overload is used only when the caller supplied a transaction.
            if (Tra == null)
                UsersCodeTbl = FLOW_USERS.GetArrayListBy(StruLoadWhere, ConnectionString);
            else
                UsersCodeTbl = FLOW_USERS.GetArrayListBy(StruLoadWhere, Tra);
            // The untyped list is copied into a typed FLOW_USERS array for callers such as
            // GetAllUserTree and DeleteOneGroup.
            return (FLOW_USERS[])UsersCodeTbl.ToArray(typeof(FLOW_USERS));
        }

        /// <summary>
        /// 获得指定的字符值在指定的字段中开始的索引位置如果不存在该子集则返回-1
        /// </summary>
        /// <param name="fieldValue">字符值(该值无需加单引号)</param>
        /// <param name="fieldName">字段名称</param>
        /// <returns>返回指定的子符串在给定的字段中开始的索引位置如果不存在该子集返回-1</returns>
        private static String GetCharIndexOfSqlExpress(String fieldValue, String fieldName)
        {
            // Builds a condition that is true when fieldName begins with the value expression;
            // CHARINDEX and instr are both one-based, so 1 means a match at the start. For the
            // field "1-3-2" and the value "1-3" plus '-', the text "1-3-" is found at position 1.
            // The field "1-3" alone gives 0, which is why callers OR this with an equality test.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                return "CHARINDEX (" + fieldValue + ",[" + fieldName + "]) = 1";
            }
            else if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.OleDb)
            {
                // instr takes the field first and the searched value second, the reverse of
                // CHARINDEX, and the field name is wrapped in double quotes instead of brackets.
                return "instr (\"" + fieldName + "\"," + fieldValue + ") = 1";
            }
            // For any other server type the condition is a LIKE against the value expression as
            // given, with no wildcard added here.
            return fieldName + "  like   " + fieldValue;
        }

        /// <summary>
        /// 方法：获取某机构的用户姓名
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="Connstr">连接字符串</param>
        /// <returns>用户姓名</returns>
        public string GetNameByGroupCode_m(int GroupCode, string Connstr)
        {
            string strSql = "";
            // The cache is built only on the first call of an instance; later calls read the table
            // loaded then and do not see users added since.
            if (_GropuCode_UserNameList == null)
            {
                DataSet ds = null;
                strSql = "Select " + DataTblCtrlLayer.FLOW_USERS.F_YONGHU_ID + "," + DataTblCtrlLayer.FLOW_USERS.F_MING_CHENG + " from " + DataTblCtrlLayer.FLOW_USERS.TableName + "";
                // The third argument only names the resulting DataTable.
                ds = WebDataHelper.ExecuteQuery(strSql, Connstr, "GropuCode_UserNameTBL");
                _GropuCode_UserNameList = new Hashtable();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Keys are converted to int so that the int GroupCode lookups below hit.
                    // Hashtable.Add throws ArgumentException if two rows carry the same id.
                    this._GropuCode_UserNameList.Add(Convert.ToInt32(dr[DataTblCtrlLayer.FLOW_USERS.FLD_YONGHU_ID], CultureInfo.CurrentCulture), dr[DataTblCtrlLayer.FLOW_USERS.FLD_MING_CHENG]);
                }
            }
            // Both an empty table and an unknown id return "". A NULL name is stored as DBNull,
            // whose ToString also gives "".
            if (_GropuCode_UserNameList.Count == 0)
                return "";
            else if (_GropuCode_UserNameList[GroupCode] == null)
                return "";
            else
                return _GropuCode_UserNameList[GroupCode].ToString();
        }

        /// <summary>
        /// 清空对象缓存
        /// </summary>
        public void Dispose()
        {
            // Clears and releases the cache so that the next GetNameByGroupCode_m call reloads it
            // from the database; a second call does nothing.
            if (_GropuCode_UserNameList != null)
            {
                _GropuCode_UserNameList.Clear();
                _GropuCode_UserNameList = null;
            }
        }
        /// <summary>
        /// 获取某机构的用户姓名
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>返回用户名</returns>
        public static String GetNameByGroupCode(Int32 GroupCode, String ConnectionString, BaseTransaction tra)
        {
            // Reads the FLD_MING_CHENG column of the user whose id equals GroupCode.
            return GetFieldNameByGroupCode(DataTblCtrlLayer.FLOW_USERS.FLD_MING_CHENG, GroupCode, ConnectionString, tra);
        }
        /// <summary>
        /// 获取一机构某字段值
        /// </summary>
        /// <param name="FieldName">字段名</param>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>返回指定值</returns>
        public static String GetFieldNameByGroupCode(string FieldName, Int32 GroupCode, String ConnectionString, BaseTransaction tra)
        {
            FLOW_USERS.TblStru StruLoadWhere = new FLOW_USERS.TblStru();
            // Filters FLOW_USERS by the user id converted to text.
            StruLoadWhere.YongHuID = GroupCode.ToString();
            object strName = null;
            if (tra == null)
                strName = FLOW_USERS.GetOneFieldBy(FieldName, StruLoadWhere, ConnectionString);
            else
                strName = FLOW_USERS.GetOneFieldBy(FieldName, StruLoadWhere, tra);
            // A missing user and a NULL field both give "", so callers cannot tell the two apart.
            if (strName == null || strName == DBNull.Value)
                return "";
            else
                return strName.ToString();
        }

        /// <summary>
        /// 获取权属机构的指定字段信息
        /// </summary>
        /// <param name="FieldName">字段名称</param>
        /// <param name="roleCode">权属机构编码</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        public static string GetRoleFieldByGroupCode(string FieldName, string roleCode, string ConnectionString, BaseTransaction tra)
        {
            // Unlike the id-based lookups, an empty code is rejected with an exception instead of
            // returning "".
            if (string.IsNullOrEmpty(roleCode))
            {
                throw new ArgumentNullException("roleCode");
            }
            FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
            // Selects the single group whose F_BIAN_MA equals roleCode exactly; no prefix matching
            // applies here.
            StruLoadWhere.BianMa = roleCode;
            object strName = null;
            if (tra == null)
                strName = FLOW_GROUPS.GetOneFieldBy(FieldName, StruLoadWhere, ConnectionString);
            else
                strName = FLOW_GROUPS.GetOneFieldBy(FieldName, StruLoadWhere, tra);
            if (strName == null || strName == DBNull.Value)
                return "";
            else
                return strName.ToString();
        }

        /// <summary>
        /// 获取权属机构的指定字段信息
        /// </summary>
        /// <param name="FieldName">字段名称</param>
        /// <param name="roleID">权属机构ID</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>权属机构机构编码</returns>
        public static String GetRoleFieldByGroupID(string FieldName, int roleID, string ConnectionString, BaseTransaction tra)
        {
            FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
            // Looks the group up by its id. AddGroupToGroup and DeleteOneGroup use this method to
            // turn a group id into its code, and they get "" when no group has that id.
            StruLoadWhere.JiGouID = roleID.ToString();
            object strName = null;
            if (tra == null)
                strName = FLOW_GROUPS.GetOneFieldBy(FieldName, StruLoadWhere, ConnectionString);
            else
                strName = FLOW_GROUPS.GetOneFieldBy(FieldName, StruLoadWhere, tra);
            if (strName == null || strName == DBNull.Value)
                return "";
            else
                return strName.ToString();
        }


        /// <summary>
        /// 获取某机构的用户姓名
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>用户名</returns>
        public static String GetNameByGroupCode(Int32 GroupCode, BaseTransaction tra)
        {
            // Passes a null connection string, so the lookup goes through the transaction overload
            // whenever tra is not null.
            return GetNameByGroupCode(GroupCode, null, tra);
        }
        /// <summary>
        /// 获取某机构的用户姓名
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="ConnectionString">数据库连接字符串</param> 
        /// <returns>用户名</returns>
        public static String GetNameByGroupCode(Int32 GroupCode, String ConnectionString)
        {
            // Same lookup without a transaction.
            return GetNameByGroupCode(GroupCode, ConnectionString, null);
        }
        #endregion

        #region 获得全部机构及用户树处理
        /// <summary>
        /// 获得全部机构及用户树
        /// </summary>
        /// <param name="Node">父节点</param>
        /// <param name="RootCode">根机构标码</param>
        /// <param name="strUrl">超链接</param>
        /// <param name="target">打开窗体</param>
        /// <param name="checkbox">是否能够选择</param>
        /// <param name="ShowUser">是否显示用户</param>
        /// <param name="OnlySelectUser">仅仅能选择用户</param>
        /// <param name="Connstr">数据库连接字符串</param>
        public static void GetAllUserTree(TreeNode Node, string RootCode, string strUrl, string target, bool checkbox, bool ShowUser, bool OnlySelectUser, string Connstr)
        {
            if (Node == null)
                throw new ArgumentNullException("Node");
            // Fetches the direct children of RootCode. Each child is added and then filled
            // recursively, so the tree is built depth first.
            FLOW_GROUPS[] GroupTbl = GetOneFloorCodes(RootCode, Connstr);
            int iCounter = 0;
            if (GroupTbl != null && GroupTbl.Length > 0)
                foreach (FLOW_GROUPS group in GroupTbl)
                {
                    TreeNode TreeNodetemp;
                    // Group nodes show a checkbox only when checkbox is true and OnlySelectUser is
                    // false, while user nodes further down show it whenever checkbox is true.
                    TreeNodetemp = CreateTreeNode(group.MingCheng, group.BianMa, strUrl, target, checkbox && (!OnlySelectUser));
                    Node.ChildNodes.Add(TreeNodetemp);
                    // The recursion goes into Node.ChildNodes at position iCounter, which counts
                    // from zero the groups added in this call.
                    GetAllUserTree(Node.ChildNodes[iCounter++], group.BianMa, strUrl, target, checkbox, ShowUser, OnlySelectUser, Connstr);
                }
            if (ShowUser)
            {
                // Only users linked directly to RootCode are listed (IsWhole false), after that
                // level's groups. A user linked to several groups therefore appears once under
                // each of them, and user nodes carry YongHuID as their value where group nodes
                // carry the code.
                FLOW_USERS[] UsersList = GetOneGroupUser(RootCode, false, Connstr, null);
                foreach (FLOW_USERS userTemp in UsersList)
                {
                    TreeNode TreeNodetemp;
                    TreeNodetemp = CreateTreeNode(userTemp.MingCheng, userTemp.YongHuID, strUrl, target, checkbox);
                    Node.ChildNodes.Add(TreeNodetemp);
                }
            }
        }

        /// <summary>
        /// 创建树节点
        /// </summary>
        /// <param name="NodeText">节点名称</param>
        /// <param name="NodeValue">节点值</param>
        /// <param name="strUrl">超链接</param>
        /// <param name="target">打开窗体</param>
        /// <param name="checkbox">是否选择</param>
        /// <returns>创建后的树节点</returns>
        private static TreeNode CreateTreeNode(string NodeText, string NodeValue, string strUrl, string target, bool checkbox)
        {
            // Text is what the tree shows, and Value is what appears as NodeData in the link
            // below.
            TreeNode tempNode = new TreeNode();
            tempNode.Text = NodeText;
            tempNode.Value = NodeValue;
            tempNode.ShowCheckBox = checkbox;
            // With a URL, the node links to it with NodeData set to the encoded value, joined with
            // "&" when the URL already has a query. For example "list.aspx?a=1" becomes
            // "list.aspx?a=1&NodeData=1-3".
            if (!MyFunctionLib.IsNullOrEmpry(strUrl))
            {
                if (strUrl.IndexOf('?') != -1)
                    tempNode.NavigateUrl = strUrl + "&NodeData=" + System.Web.HttpUtility.UrlEncodeUnicode(tempNode.Value);
                else
                    tempNode.NavigateUrl = strUrl + "?NodeData=" + System.Web.HttpUtility.UrlEncodeUnicode(tempNode.Value);
            }
            else
            {
                // Without a URL, checkbox nodes expand instead of selecting when clicked; nodes
                // without a checkbox keep the default action.
                if (checkbox)
                {
                    tempNode.SelectAction = TreeNodeSelectAction.Expand;
                }
            }
            // The target window is set only when one is given.
            if (!MyFunctionLib.IsNullOrEmpry(target))
                tempNode.Target = target;
            return tempNode;
        }

        /// <summary>
        /// 获得系统中的全部的机构编码和名字
        /// </summary>
        /// <param name="ConnectionString">连接数据库的字符串</param>
        /// <param name="deep">指定级别编码</param>
        public static DataSet GetAllDepartCodeName(String ConnectionString, int deep)
        {
            // deep counts the type segment, as in GetDepartmentName, so passing 3 queries F_JI_BIE
            // = 2. This matches AddGroupToGroup, which stores the segment count minus one, so
            // "1-4-7" is stored with 2.
            deep -= 1;
            string type = WebDataParameter.GetAdaptParameter(LogicTableConstData.TYPE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            string deep_p = WebDataParameter.GetAdaptParameter(LogicTableConstData.DEEP, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            String sql = "Select " + DataTblCtrlLayer.FLOW_GROUPS.F_MING_CHENG + "," + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA
                + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName + " where " + DataTblCtrlLayer.FLOW_GROUPS.F_LEI_XING + "=" + type
                + " and " + DataTblCtrlLayer.FLOW_GROUPS.F_JI_BIE + "=" + deep_p + "  ORDER BY " + DataTblCtrlLayer.FLOW_GROUPS.FLD_INDEXORDER;

            WebBaseTable.TblStru StruLoadWhere = new WebBaseTable.TblStru();
            // The type is always the department type, whatever the caller needs. The result table
            // is named "Department" and ordered by FLD_INDEXORDER.
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.TYPE, Convert.ToInt32(GROUPUSER_TYPE.WKP_GROUPUSER_TYPE_DEPT));
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.DEEP, deep);                  
           
            DataSet result = null;
            TelraTix.DBBase.BaseDataHelper.ExecuteQuery(out result, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, sql, ConnectionString, "Department", null, StruLoadWhere.Parameters);
            return result;
        }
        #endregion
        #region 机构代码类操作
        /// <summary>
        /// 获得一个机构编码的方向向上的一次隶属机构编码
        /// </summary>
        /// <param name="GroupCode">编号</param>
        /// <param name="Connstr">数据库连接字符串</param>
        /// <returns>如果抛出异常或不存在数据 则返回null 否则返回其下级的机构集合</returns>
        public static FLOW_GROUPS[] GetOneFloorCodes(string GroupCode, string Connstr)
        {
            // Same query without a transaction.
            return GetOneFloorCodes(GroupCode, Connstr, null);
        }

        /// <summary>
        /// 获得一个机构编码的方向向上的一次隶属机构编码
        /// </summary>
        /// <param name="GroupCode">编号</param>
        /// <param name="Connstr">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>如果抛出异常或不存在数据 则返回null 否则返回其下级的机构集合</returns>
        public static FLOW_GROUPS[] GetOneFloorCodes(string GroupCode, string Connstr, WebTransaction tra)
        {
            if (string.IsNullOrEmpty(GroupCode))
                return null;
            string[] codes = GroupCode.Split('-');
            // The parent's segment count equals the F_JI_BIE of its direct children, because
            // AddGroupToGroup stores the segment count minus one. For the parent "1-4" (two
            // segments), children such as "1-4-2" are stored with 2, so grandchildren such as
            // "1-4-2-1" are excluded even though they share the prefix.
            int deep = codes.Length;
            string type = codes[0];
            FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
            StruLoadWhere.JiBie = deep.ToString();
            // Children must have the same type as the parent's first segment.
            StruLoadWhere.LeiXing = type;
            String GroupParaCode = WebDataParameter.GetAdaptParameter(LogicTableConstData.GROUPCODE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            string xGroupCode = GroupParaCode;
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                xGroupCode += "+'-'";
            else if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.OleDb)
                xGroupCode += "||'-'";
            // Adds the prefix test on the code plus "-" to the level and type filter, so the
            // parent itself is not returned.
            StruLoadWhere.ParameterSQL += " AND " + GetCharIndexOfSqlExpress(xGroupCode, DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA);
            // The parent code is bound once, under GROUPCODE, to match the placeholder used in the
            // prefix test.
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.GROUPCODE, GroupCode);
            ArrayList GroupCodeTbl = null;
            if (tra == null)
                GroupCodeTbl = FLOW_GROUPS.GetArrayListBy(StruLoadWhere, Connstr);
            else
                GroupCodeTbl = FLOW_GROUPS.GetArrayListBy(StruLoadWhere, tra);
            // Null only when the list call returns null; otherwise a possibly empty array.
            if (GroupCodeTbl != null)
                return (FLOW_GROUPS[])GroupCodeTbl.ToArray(typeof(FLOW_GROUPS));
            else
                return null;
        }
        #endregion
        #region 机构用户名称操作
        /// <summary>
        /// 根据机构编码获得机构名称
        /// </summary>
        /// <param name="GroupCode">机构编码</param>
        /// <param name="Connstr">数据库连接字符串</param>
        /// <returns>处理后的名称或为null</returns>
        public static string GetNameByCode(string GroupCode, string Connstr)
        {
            FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
            StruLoadWhere.BianMa = GroupCode;
            // Looks the group up by exact code and reads its F_MING_CHENG value.
            object name = FLOW_GROUPS.GetOneFieldBy(FLOW_GROUPS.F_MING_CHENG, StruLoadWhere, Connstr);
            // Null only when the lookup returns null. A NULL column value comes back as DBNull,
            // whose ToString is "".
            if (name == null)
                return null;
            else
                return name.ToString();
        }
        /// <summary>
        /// 根据机构编码数组获得机构名称
        /// </summary>
        /// <param name="Codes">机构标码数组 不能为null 且必须有效</param>
        /// <param name="Connstr">数据库连接字符串</param>
        /// <returns>返回机构名称数组</returns>
        public static String[] GetNamesByCodes(String[] Codes, String Connstr)
        {
            // An empty or null input returns null instead of an empty array.
            if (Codes == null || Codes.Length == 0)
                return null;
            String[] ReturnName = new String[Codes.Length];
            StringBuilder SearchStr = new StringBuilder();
            WebBaseTable.TblStru StruLoadWhere = new WebBaseTable.TblStru();
            int paraIndex = 0;
            String SqlStr = "Select " + DataTblCtrlLayer.FLOW_GROUPS.F_MING_CHENG + "," + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA
                + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName + " where ";
            // Each non-empty code gets its own parameter, named with the CODE constant followed by
            // a running index. Empty entries add no parameter but still keep their slot in
            // ReturnName.
            foreach (String strTempCode in Codes)
            {
                if (MyFunctionLib.IsNullOrEmpry(strTempCode))
                    continue;
                String paraName = LogicTableConstData.CODE + paraIndex++;
                SearchStr.Append(WebDataParameter.GetAdaptParameter(paraName, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE) + ",");
                StruLoadWhere.AddQueryParameterValue(paraName, strTempCode);
            }
            // When every entry is empty there is nothing to query, so the method returns null.
            if (SearchStr.Length == 0)
                return null;
            string temp_SearchStr = SearchStr.ToString();
            // Drops the trailing comma left by the loop.
            int pos = temp_SearchStr.LastIndexOf(',');
            if (pos != -1)
            {
                temp_SearchStr = temp_SearchStr.Substring(0, pos);
            }
            String sqlExpress = "";
            // A single placeholder becomes an equality test; several become an IN list in
            // parentheses.
            if (temp_SearchStr.LastIndexOf(',') == -1)//判断是否为单一值
                sqlExpress = SqlStr + " " + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA + " = " + temp_SearchStr;
            else
            {
                temp_SearchStr = "(" + temp_SearchStr + ")";
                sqlExpress = SqlStr + " " + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA + " in " + temp_SearchStr;
            }
            DataSet data = null;
            TelraTix.DBBase.BaseDataHelper.ExecuteQuery(out data, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, sqlExpress, Connstr, "", null, StruLoadWhere.Parameters);
            if (data != null && data.Tables.Count != 0 && data.Tables[0].Rows.Count != 0)
            {
                int iCount = 0;
                // Each returned row's name goes to the first slot in Codes whose text equals the
                // row's code. Slots with no matching group, empty entries and later repeats of the
                // same code stay null. For example, {"1-2", "", "1-3"} fills slots 0 and 2 and
                // leaves slot 1 null.
                foreach (DataRow row in data.Tables[0].Rows)
                {
                    string BianMa = row[DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA].ToString();
                    int pos2 = 0;
                    foreach (string strTempCode in Codes)
                    {
                        if (strTempCode == BianMa)
                        {
                            ReturnName[pos2] = row[DataTblCtrlLayer.FLOW_GROUPS.F_MING_CHENG].ToString();
                            break;
                        }
                        pos2++;
                    }
                    iCount++;
                }
            }
            return ReturnName;
        }
        #endregion
        #region 用户代码类操作
        /// <summary>
        /// 获取一个用户的所有隶属机构职责
        /// </summary>
        /// <param name="userGroupCodeCode">用户机构标码</param>
        /// <param name="Connstr">数据库连接字符串</param>
        /// <param name="Tra">数据库访问事务</param>
        /// <returns>如果存在隶属机构职责,则返回字符串数组.如果执行报错,则抛出异常</returns>
        public static string[] GetUserHeadship(int userGroupCodeCode, string Connstr, BaseTransaction Tra)
        {
            string[] HeadshipName = null;
            // Returns the names of the duty-type groups the user is linked to. The int user id is
            // written into the SQL text directly, and no parameters are passed.
            string sqlexp = "select " + DataTblCtrlLayer.FLOW_GROUPS.F_MING_CHENG + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName
                + " where " + DataTblCtrlLayer.FLOW_GROUPS.F_LEI_XING + " = " + Convert.ToInt32(GROUPUSER_TYPE.WKP_GROUPUSER_TYPE_DUTY, CultureInfo.CurrentCulture).ToString()
                + " and " + DataTblCtrlLayer.FLOW_GROUPS.F_JIGOU_ID
                 + " in (select " + DataTblCtrlLayer.FLOW_USER_ROLE.F_JIGOU_ID + " from "
                 + DataTblCtrlLayer.FLOW_USER_ROLE.TableName + " where  " + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + " = " + userGroupCodeCode + ")";
            // Runs on the caller's transaction, and the result stays null when the user has no
            // duty groups.
            DataSet resultDs = WebDataHelper.ExecuteQuery(sqlexp, Connstr, null, Tra);
            if (resultDs != null && resultDs.Tables.Count > 0 && resultDs.Tables[0].Rows.Count > 0)
            {
                HeadshipName = new string[resultDs.Tables[0].Rows.Count];
                for (int i = 0; i < resultDs.Tables[0].Rows.Count; i++)
                    HeadshipName[i] = resultDs.Tables[0].Rows[i][DataTblCtrlLayer.FLOW_GROUPS.F_MING_CHENG].ToString();
            }
            return HeadshipName;
        }
        /// <summary>
        /// 添加一个机构的用户
        /// </summary>
        /// <param name="GroupCode">机构标码</param>
        /// <param name="userinfo">用户信息</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>新添加用户的标识</returns>
        public static int AddUserToGroup(Int32 GroupCode, FLOW_USERS userinfo, String connstr, WebTransaction tra)
        {
            // Preconditions: userinfo must be non-null, GroupCode must be a group id greater than
            // 1 (so 0 and 1 are rejected), and GongHao must be non-empty.
            if (userinfo == null)
                throw new ArgumentNullException("userinfo");
            if (GroupCode <= 1) //必须大于1
            {
                throw new ArgumentOutOfRangeException("GroupCode");
            }
            if (userinfo.GongHao == null || userinfo.GongHao.Length == 0)
                throw new ArgumentNullException("userinfo", "userinfo.GongHao");
            //验证操作
            FLOW_USERS.TblStru StruLoadWhere = new FLOW_USERS.TblStru();
            // GongHao must be unused: any existing user with the same value raises a DataException
            // that names it.
            StruLoadWhere.GongHao = userinfo.GongHao;
            object count = null;
            if (tra == null)
                count = FLOW_USERS.GetOneFieldBy("count(*)", StruLoadWhere, connstr);
            else
                count = FLOW_USERS.GetOneFieldBy("count(*)", StruLoadWhere, tra);
            if (Convert.ToInt32(count) != 0)
                throw new DataException(Resource.UserExisted + " [" + userinfo.GongHao + "]");
            FLOW_GROUPS.TblStru StruLoadWhereGroup = new FLOW_GROUPS.TblStru();
            // GroupCode is a group id here, not a code, and it must match exactly one FLOW_GROUPS
            // row.
            StruLoadWhereGroup.JiGouID = GroupCode.ToString();
            if (tra == null)
                count = FLOW_GROUPS.GetOneFieldBy("count(*)", StruLoadWhereGroup, connstr);
            else
                count = FLOW_GROUPS.GetOneFieldBy("count(*)", StruLoadWhereGroup, tra);
            if (Convert.ToInt32(count) != 1)
                throw new DataException(Resource.GroupCodeNotExist + "['" + count + "']");

            //开始插入用户信息
            FLOW_USERS user = new FLOW_USERS(connstr);
            user.GongHao = userinfo.GongHao;
            // An empty INDEXORDER defaults to "0".
            if (userinfo.INDEXORDER != null && userinfo.INDEXORDER.Length > 0)
                user.INDEXORDER = userinfo.INDEXORDER;
            else
                user.INDEXORDER = "0";
            user.MingCheng = userinfo.MingCheng;
            // The password is stored as the output of HashEncrypt.EncryptSha1, not as given.
            user.PASSWORD = HashEncrypt.EncryptSha1(userinfo.PASSWORD);
            user.BeiZhu = userinfo.BeiZhu;
            FLOW_USER_ROLE ChargeTemp = new FLOW_USER_ROLE(connstr);
            // This role row will link the new user to the group; its user id is filled in only
            // after the user has been saved.
            ChargeTemp.JiGouID = GroupCode.ToString();

            //用户历史记录
            FLOW_USER_HISTORY UserHistoryTemp = new FLOW_USER_HISTORY(ConfigInfo.CONNECTION_STRING);
            UserHistoryTemp.BeiZhu = user.BeiZhu;
            UserHistoryTemp.BianGengLeiXing = "信息添加";
            // The timestamp is stored as text in the current culture's default date format.
            UserHistoryTemp.BianGengShiJian = System.DateTime.Now.ToString();
            UserHistoryTemp.GongHao = user.GongHao;
            UserHistoryTemp.JiLuZhuangTai = "1";
            UserHistoryTemp.MingCheng = user.MingCheng;

            WebTransaction temp_tra = null;
            try
            {
                // A caller's transaction is used as is and left for the caller to commit. Without
                // one, this method opens its own and is responsible for committing, rolling back
                // and disposing it.
                if (tra == null)
                {
                    temp_tra = new WebTransaction();
                    temp_tra.StartTransaction(connstr);
                }
                else
                {
                    temp_tra = tra;
                }
                // The user must be saved first, because the role and history rows read
                // user.YongHuID only after user.Save.
                user.Save(connstr, temp_tra);
                ChargeTemp.YongHuID = user.YongHuID;
                ChargeTemp.Save(connstr, temp_tra);
                UserHistoryTemp.YongHuID = user.YongHuID;
                UserHistoryTemp.Save(connstr, temp_tra);
                if (tra == null)
                    temp_tra.Commit();
            }
            catch
            {
                if (tra == null)
                    temp_tra.Rollback();
                // A plain throw rethrows the original exception with its stack trace, after the
                // owned transaction has been rolled back.
                throw;
            }
            finally
            {
                if (tra == null)
                    temp_tra.Dispose();
            }
            // Returns the new user's id as copied into the role row.
            return Convert.ToInt32(ChargeTemp.YongHuID);
        }

        /// <summary>
        /// 删除一个用户(注意:仅仅删除用户与指定机构的对应关系和用户信息,不删除用户的其他信息,如日志,历史等.    
        /// )
        /// </summary>
        /// <param name="UserID">用户标识</param>
        /// <param name="connstr">数据库访问字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>删除操作所影响的行数，以0开头</returns>
        public static int DeleteOneUser(int UserID, string connstr, WebTransaction tra)
        {
            String UserID_p = WebDataParameter.GetAdaptParameter(LogicTableConstData.USER_ID, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            // Two deletes share the same bound user id: one removes the user row and the other
            // every FLOW_USER_ROLE link of that user, whatever the group.
            String SqlExpress = "delete froM " + DataTblCtrlLayer.FLOW_USERS.TableName + " where " + DataTblCtrlLayer.FLOW_USERS.F_YONGHU_ID + "=" + UserID_p;
            String SqlExpress2 = "delete froM " + DataTblCtrlLayer.FLOW_USER_ROLE.TableName + " where " + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + "=" + UserID_p;

            WebBaseTable.TblStru StruLoadWhere = new WebBaseTable.TblStru();
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.USER_ID, UserID);

            WebTransaction temp_tra = null;
            try
            {
                if (tra == null)
                {
                    temp_tra = new WebTransaction();
                    temp_tra.StartTransaction(connstr);
                }
                else
                {
                    temp_tra = tra;
                }
                int iResult = 0;
                // The result adds up the rows both statements affected; a user in two groups gives
                // 1 + 2 = 3, and an unknown id gives 0.
                iResult += TelraTix.DBBase.BaseDataHelper.ExecuteNonQuery(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, SqlExpress, connstr, temp_tra, StruLoadWhere.Parameters);
                iResult += TelraTix.DBBase.BaseDataHelper.ExecuteNonQuery(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, SqlExpress2, connstr, temp_tra, StruLoadWhere.Parameters);
                if (tra == null)
                    temp_tra.Commit();
                return iResult;
            }
            catch
            {
                if (tra == null)
                    temp_tra.Rollback();
                throw;
            }
            finally
            {
                if (tra == null)
                    temp_tra.Dispose();
            }
        }
        #endregion
        #region 机构代码类操作
        /// <summary>
        /// 添加一个子机构(职责)
        /// </summary>
        /// <param name="GroupCode">子机构的上级机构标码</param>
        /// <param name="Groupinfo">新添加的机构信息</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="tra">数据库编辑事务</param>
        /// <returns>新添加机构的标识</returns>
        public static Int32 AddGroupToGroup(Int32 GroupCode, FLOW_GROUPS Groupinfo, String connstr, WebTransaction tra)
        {
            // Preconditions: the parent id must be 1 or more, MingCheng must be non-empty, and
            // exactly one group must have that id.
            if (Groupinfo == null)
                throw new ArgumentNullException("Groupinfo");
            if (GroupCode < 1) //不得为小于1
            {
                throw new ArgumentOutOfRangeException("GroupCode");
            }
            if (Groupinfo.MingCheng == null || Groupinfo.MingCheng.Length == 0)
                throw new ArgumentNullException("Groupinfo", "Groupinfo.MingCheng");
            FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
            StruLoadWhere.JiGouID = GroupCode.ToString();
            object count = null;
            if (tra == null)
                count = FLOW_GROUPS.GetOneFieldBy("count(*)", StruLoadWhere, connstr);
            else
                count = FLOW_GROUPS.GetOneFieldBy("count(*)", StruLoadWhere, tra);
            if (Convert.ToInt32(count) != 1)
                throw new DataException(Resource.GroupCodeNotExist + "['" + count + "']");
            //开始插入子机构

            FLOW_GROUPS childGroup = new FLOW_GROUPS(connstr);
            //插入机构属性
            childGroup.MingCheng = Groupinfo.MingCheng;
            // A password is hashed and set only when given; otherwise the field is left unset.
            if (Groupinfo.PASSWORD != null && Groupinfo.PASSWORD.Length > 0)
                childGroup.PASSWORD = HashEncrypt.EncryptSha1(Groupinfo.PASSWORD);
            childGroup.XingZhengQuHua = Groupinfo.XingZhengQuHua;
            childGroup.ZhuGuanRen = Groupinfo.ZhuGuanRen;
            childGroup.MiaoShu = Groupinfo.MiaoShu;
            childGroup.BeiZhu = Groupinfo.BeiZhu;
            if (Groupinfo.INDEXORDER != null && Groupinfo.INDEXORDER.Length > 0)
                childGroup.INDEXORDER = Groupinfo.INDEXORDER;
            else
                childGroup.INDEXORDER = "0";
            //插入机构类型数据获取
            string sbTemp = GetRoleFieldByGroupID(DataTblCtrlLayer.FLOW_GROUPS.FLD_BIAN_MA, GroupCode, connstr, tra);
            FLOW_GROUPS[] strGroupCodes = GetOneFloorCodes(sbTemp, connstr, tra);
            if (strGroupCodes == null || strGroupCodes.Length == 0)
            {
                // The first child of "1-4" becomes "1-4-1".
                childGroup.BianMa = sbTemp + "-1";
            }
            else
            {
                // Takes the smallest unused last segment in 1..n, where n is the number of
                // children; numbers above n are ignored, and if 1..n are all used the result is n
                // + 1. For example, children "1-4-1" and "1-4-3" give 2; "1-4-1" and "1-4-2" give
                // 3; "1-4-5" and "1-4-6" give 1.
                System.Collections.BitArray BitAryTemp = new System.Collections.BitArray(strGroupCodes.Length);
                int tempIndex = -1;
                foreach (FLOW_GROUPS GroupTemp in strGroupCodes)
                {
                    string[] TempstrGroupCode = GroupTemp.BianMa.Split('-');
                    int iTemp = Convert.ToInt32(TempstrGroupCode[TempstrGroupCode.Length - 1]);
                    if (iTemp <= strGroupCodes.Length)
                        BitAryTemp[iTemp - 1] = true;
                }
                for (int i = 0; i < BitAryTemp.Length; ++i)
                {
                    if (BitAryTemp[i] == false)
                    {
                        tempIndex = i + 1;
                        break;
                    }
                }
                if (tempIndex == -1)
                    tempIndex = strGroupCodes.Length + 1;
                childGroup.BianMa = sbTemp + '-' + tempIndex;
            }
            String[] GroupCodeTemp = childGroup.BianMa.Split('-');
            // The level is the segment count minus one, and the type is the first segment,
            // inherited from the parent. For example "1-4-2" is stored with level 2 and type "1".
            childGroup.JiBie = (GroupCodeTemp.Length - 1).ToString();
            childGroup.LeiXing = GroupCodeTemp[0];
            //完成机构数据
            childGroup.Save(connstr, tra);
            return Convert.ToInt32(childGroup.JiGouID);
        }
        #endregion
        #region  用户机构关系处理
        /// <summary>
        /// 添加用户-机构关系
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <param name="groupid">机构ID</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>添加操作所影响的数据行数</returns>
        public static int AddUserRoleConnection(int userid, int groupid, String connstr, WebTransaction tra)
        {
            // Checks for an existing link between this user and group before inserting, so calling
            // it twice never adds a second row.
            FLOW_USER_ROLE.TblStru StruLoadWhere = new FLOW_USER_ROLE.TblStru();
            StruLoadWhere.JiGouID = groupid.ToString();
            StruLoadWhere.YongHuID = userid.ToString();
            ArrayList ChargeList = null;
            if (tra == null)
                ChargeList = FLOW_USER_ROLE.GetArrayListBy(StruLoadWhere, connstr);
            else
                ChargeList = FLOW_USER_ROLE.GetArrayListBy(StruLoadWhere, tra);

            if (ChargeList == null || ChargeList.Count == 0)
            {
                // Built with ConfigInfo.CONNECTION_STRING but saved with connstr and the caller's
                // transaction.
                FLOW_USER_ROLE ChargeTemp = new FLOW_USER_ROLE(ConfigInfo.CONNECTION_STRING);
                ChargeTemp.YongHuID = userid.ToString();
                ChargeTemp.JiGouID = groupid.ToString();
                ChargeTemp.Save(connstr, tra);
                // The 1 or 0 reports whether a link was added, as decided here, not a row count
                // from the database.
                return 1;
            }
            return 0;

        }
        /// <summary>
        /// 删除用户-机构关系
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <param name="groupid">机构ID</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>删除操作所影响的数据行数</returns>
        public static int RemoveUserRoleConnection(int userid, int groupid, String connstr, WebTransaction tra)
        {
            String UserID = WebDataParameter.GetAdaptParameter(LogicTableConstData.USER_ID, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            String GroupCode = WebDataParameter.GetAdaptParameter(LogicTableConstData.GROUP_ID, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            // Removes only the link for this exact user and group pair; the user row and other
            // links are kept.
            String SqlExpress = "delete froM " + DataTblCtrlLayer.FLOW_USER_ROLE.TableName + " where " + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + "=" + UserID + " and " + DataTblCtrlLayer.FLOW_USER_ROLE.F_JIGOU_ID + " = " + GroupCode;

            WebBaseTable.TblStru StruLoadWhere = new WebBaseTable.TblStru();
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.USER_ID, userid);
            StruLoadWhere.AddQueryParameterValue(LogicTableConstData.GROUP_ID, groupid);
            // Returns the affected row count, which is 0 when no such link exists, and passes the
            // transaction through as given.
            return TelraTix.DBBase.BaseDataHelper.ExecuteNonQuery(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, SqlExpress, connstr, tra, StruLoadWhere.Parameters);
        }

        /// <summary>
        /// 删除一个机构和包含的机构(注意:递归删除)
        /// </summary>
        /// <param name="GroupID">机构标识</param>
        /// <param name="connstr">数据库访问字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>删除操作所影响的行数，以0开头</returns>
        public static int DeleteOneGroup(int GroupID, string connstr, WebTransaction tra)
        {
            int Result = 0;
            // Turns the id into a code, which is "" when no group has that id; the child and user
            // lookups then return null and only the final delete runs.
            string strGroupCode = GetRoleFieldByGroupID(DataTblCtrlLayer.FLOW_GROUPS.FLD_BIAN_MA, GroupID, connstr, tra);
            FLOW_GROUPS[] Groups = GetOneFloorCodes(strGroupCode, connstr, tra);//查找所有子节点
            if (Groups != null && Groups.Length > 0)
            {
                foreach (FLOW_GROUPS group in Groups)
                {
                    // Children are removed first, depth first, so that when this group's users are
                    // examined, their links to child groups are already gone.
                    Result += DeleteOneGroup(Convert.ToInt32(group.JiGouID), connstr, tra);
                }
            }
            //所有用户都将先删除后才删除机构
            FLOW_USERS[] users = GetOneGroupUser(strGroupCode, false, connstr, tra);
            String GroupIDPara = WebDataParameter.GetAdaptParameter(LogicTableConstData.GROUP_ID, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
            if (users != null && users.Length > 0)
            {
                foreach (FLOW_USERS user in users)
                {
                    string UserIDPara = WebDataParameter.GetAdaptParameter(LogicTableConstData.USER_ID, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
                    WebBaseTable.TblStru StruLoadWhere = new WebBaseTable.TblStru();
                    StruLoadWhere.AddQueryParameterValue(LogicTableConstData.USER_ID, user.YongHuID);
                    StruLoadWhere.AddQueryParameterValue(LogicTableConstData.GROUP_ID, GroupID);
                    String sqlexp = "select count(*) from " + DataTblCtrlLayer.FLOW_USER_ROLE.TableName + " where  "
                        + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + " = " + UserIDPara
                        + " and " + DataTblCtrlLayer.FLOW_USER_ROLE.F_JIGOU_ID + " !=" + GroupIDPara;
                    // Counts the user's links to groups other than this one. A user with none is
                    // deleted entirely through DeleteOneUser; otherwise only this link is removed.
                    // A user in this group and one child therefore loses the child link first and
                    // is then deleted here. When tra is null, each DeleteOneUser runs in its own
                    // transaction, while the other statements run without one.
                    int data = Convert.ToInt32(TelraTix.DBBase.BaseDataHelper.ExecuteScalarBase(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, sqlexp, connstr, tra, StruLoadWhere.Parameters));

                    if (data == 0)
                        Result += DeleteOneUser(Convert.ToInt32(user.YongHuID), connstr, tra);
                    else
                        Result += RemoveUserRoleConnection(Convert.ToInt32(user.YongHuID), GroupID, connstr, tra);
                }
            }

            //删除机构
            String SqlExpress2 = "delete from " + DataTblCtrlLayer.FLOW_GROUPS.TableName + " where "
                + DataTblCtrlLayer.FLOW_GROUPS.F_JIGOU_ID + " = " + GroupIDPara;
            WebBaseTable.TblStru StruLoadWhere2 = new WebBaseTable.TblStru();
            StruLoadWhere2.AddQueryParameterValue(LogicTableConstData.GROUP_ID, GroupID);
            // The group row itself is deleted last, and Result sums every affected row count
            // gathered along the way.
            Result += TelraTix.DBBase.BaseDataHelper.ExecuteNonQuery(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, SqlExpress2, connstr, tra, StruLoadWhere2.Parameters);
            return Result;
        }

        /// <summary>
        /// 指定负责人获得其负责的机构标码,当为1标识全部机构
        /// </summary>
        /// <param name="UserID">负责人</param>
        /// <param name="gIndex">机构类型</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>返回指定用户负责的机构标码</returns>
        public static String[] GetGroupCodesByChargeID(int UserID, GROUPUSER_TYPE gIndex, String connstr, WebTransaction tra)
        {
            FLOW_GROUPS.TblStru StruLoadWhere = new FLOW_GROUPS.TblStru();
            StruLoadWhere.ZhuGuanRen = UserID.ToString();
            // Selects the groups of type gIndex whose ZhuGuanRen equals the user id.
            StruLoadWhere.LeiXing = Convert.ToInt32(gIndex).ToString();
            ArrayList GroupCodeTbl = null;
            if (tra == null)
                GroupCodeTbl = FLOW_GROUPS.GetArrayListBy(StruLoadWhere, connstr);
            else
                GroupCodeTbl = FLOW_GROUPS.GetArrayListBy(StruLoadWhere, tra);
            if (GroupCodeTbl == null || GroupCodeTbl.Count == 0)
                return null;
            ArrayList ReturnList = new ArrayList();
            // Keeps only the outermost codes: a code already covered by an entry is skipped, and
            // entries covered by the new code are removed. For "1-2-3", "1-2", "1-5", the list
            // goes ["1-2-3"], then ["1-2"], then ["1-2", "1-5"]. Exact duplicates are skipped, and
            // codes with characters other than digits and '-' make IsRoleInRoles throw.
            foreach (FLOW_GROUPS group in GroupCodeTbl)
            {
                Boolean isAdd = true;
                for (int i = 0; i < ReturnList.Count; i++)
                {
                    String strTemp = ReturnList[i].ToString();
                    if (IsRoleInRoles(group.BianMa, strTemp)) //已包含在父机构中则不添加
                    {
                        isAdd = false;
                        break;
                    }
                    if (IsRoleInRoles(strTemp, group.BianMa)) //去掉子机构
                    {
                        ReturnList.RemoveAt(i);
                        // Steps back so the entry that shifted into the removed position is still
                        // checked.
                        --i;
                    }
                }
                if (isAdd)
                    ReturnList.Add(group.BianMa);
            }
            return ReturnList.ToArray(typeof(string)) as string[];
        }

        /// <summary>
        /// 获取指定负责人的负责的所有可能审批人
        /// </summary>
        /// <param name="UserID">负责人</param>
        /// <param name="gIndex">机构类型</param>
        /// <param name="IsWholeUser">是否可以审批全部用户</param>
        /// <param name="connstr">数据库连接字符串</param>
        /// <param name="tra">数据库访问事务</param>
        /// <returns>返回指定负责人的负责的所有可能审批人</returns>
        public static int[] GetUserIDByChargeID(int UserID, GROUPUSER_TYPE gIndex, ref Boolean IsWholeUser, String connstr, WebTransaction tra)
        {
            DataSet resultDs = null;
            // Works from the outermost codes, so overlapping subtrees are queried only once.
            String[] strGroupCodes = GetGroupCodesByChargeID(UserID, gIndex, connstr, tra);
            if (strGroupCodes == null || strGroupCodes.Length == 0)
                return null;
            ArrayList ReturnList = new ArrayList();
            foreach (String strGroupCode in strGroupCodes)
            {
                // A code of exactly "1" sets IsWholeUser and ends the loop, so only the ids
                // gathered before it are returned. IsWholeUser is never set to false, so the
                // caller's value is otherwise left unchanged.
                if (strGroupCode == "1")
                {
                    IsWholeUser = true;
                    break;
                }
                FLOW_USER_ROLE.TblStru StruLoadWhere = new FLOW_USER_ROLE.TblStru();
                string type = WebDataParameter.GetAdaptParameter(LogicTableConstData.TYPE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
                string GroupParaCode = WebDataParameter.GetAdaptParameter(LogicTableConstData.GROUPCODE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
                string xCode = WebDataParameter.GetAdaptParameter(LogicTableConstData.CODE, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE);
                if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                    xCode += "+'-'";
                else if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.OleDb)
                    xCode += "||'-'";
                // Selects the ids of users linked to the group or to any group whose code starts
                // with it plus "-", restricted to type gIndex.
                String sqlexp = " select "
                    + DataTblCtrlLayer.FLOW_USER_ROLE.F_YONGHU_ID + " from " + DataTblCtrlLayer.FLOW_USER_ROLE.TableName
                    + " where " + DataTblCtrlLayer.FLOW_USER_ROLE.F_JIGOU_ID
                    + " in( "
                    + " select " + DataTblCtrlLayer.FLOW_GROUPS.F_JIGOU_ID + " from " + DataTblCtrlLayer.FLOW_GROUPS.TableName
                    + " where " + DataTblCtrlLayer.FLOW_GROUPS.F_LEI_XING + " = " + type
                    + " and  (" + DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA + " = " + GroupParaCode + " or " + GetCharIndexOfSqlExpress(xCode, DataTblCtrlLayer.FLOW_GROUPS.F_BIAN_MA) + " ) "
                    + " ) ";
                // The type is the integer of gIndex, unlike GetOneGroupUser, which binds the
                // code's first segment; the code is bound twice, for the equality test and for the
                // prefix test.
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.TYPE, Convert.ToInt32(gIndex));
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.GROUPCODE, strGroupCode);
                StruLoadWhere.AddQueryParameterValue(LogicTableConstData.CODE, strGroupCode);
                // resultDs is replaced on every pass through the loop.
                TelraTix.DBBase.BaseDataHelper.ExecuteQuery(out resultDs, TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE, sqlexp, connstr, null, tra, StruLoadWhere.Parameters);
                // 已在列表中的用户不重复添加
                if (resultDs == null || resultDs.Tables.Count == 0 || resultDs.Tables[0].Rows.Count == 0)
                    continue;
                foreach (DataRow row in resultDs.Tables[0].Rows)
                {
                    // Ids are kept as boxed ints, and ArrayList.Contains compares them by value,
                    // so a user reached through several codes is listed once.
                    int i = Convert.ToInt32(row[DataTblCtrlLayer.FLOW_USER_ROLE.FLD_YONGHU_ID]);
                    if (!ReturnList.Contains(i))
                        ReturnList.Add(i);
                }
            }
            // Returns null when the user is responsible for no group of that type, and an empty
            // array when those groups have no users.
            return (int[])ReturnList.ToArray(typeof(int));
        }
        #endregion
    }
}
