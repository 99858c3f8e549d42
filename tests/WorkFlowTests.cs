/*
 * Tests the workflow back end against a database. The constructor builds a root group with two
 * child departments and two users in the first one, and each fact exercises one area: roles,
 * errors, messages, the operation log, configuration or VML drawing. xUnit creates a new instance
 * for every fact, so each fact starts from a freshly built organisation, and Dispose clears what
 * the facts leave behind. Tables that Dispose does not empty are cleaned by the facts that write
 * to them.
 */
using System;
using System.Configuration;
using System.IO;
using System.Web.UI.WebControls;
using TelraTix.Components.DataTblCtrlLayer;
using TelraTix.WebSysModule;
using TelraTix.WorkFlowDotNet;
using TelraTix.WorkFlowDotNet.DataTblCtrlLayer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 组织机构(总部 1, 办公室 1-1, 财务部 1-2), 两个用户, 消息, 操作日志
    /// </summary>
    [Collection("Database")]
    public class WorkFlowTests : IDisposable
    {
        /// <summary>
        /// These ids come from rows created in the constructor, so they differ from fact to fact.
        /// </summary>
        private string m_Conn;
        private int m_Root, m_Office, m_Finance, m_UserA, m_UserB;

        /// <summary>
        /// The root is saved directly with code 1 and level 0. The children go through GroupUser so
        /// that it assigns their codes and levels, and the returned values are the new record ids.
        /// </summary>
        public WorkFlowTests(Database db)
        {
            m_Conn = db.ConnectionString;
            FLOW_GROUPS root = new FLOW_GROUPS(m_Conn);
            root.MingCheng = "总部";
            root.LeiXing = "1";
            root.BianMa = "1";
            root.JiBie = "0";
            root.INDEXORDER = "0";
            root.Save(m_Conn);
            m_Root = Convert.ToInt32(root.JiGouID);
            m_Office = GroupUser.AddGroupToGroup(m_Root, Group("办公室"), m_Conn, null);
            m_Finance = GroupUser.AddGroupToGroup(m_Root, Group("财务部"), m_Conn, null);
            m_UserA = GroupUser.AddUserToGroup(m_Office, User("A01", "甲"), m_Conn, null);
            m_UserB = GroupUser.AddUserToGroup(m_Office, User("B01", "乙"), m_Conn, null);
        }

        /// <summary>
        /// Messages and user history are emptied with plain SQL so that the exact counts asserted
        /// in Messages start from nothing in the next fact.
        /// </summary>
        public void Dispose()
        {
            GroupUser.DeleteOneGroup(m_Root, m_Conn, null);
            WebDataHelper.ExecuteNonQuery("delete from MESSAGETBL", m_Conn, null);
            WebDataHelper.ExecuteNonQuery("delete from MESSAGECOMMONTBL", m_Conn, null);
            WebDataHelper.ExecuteNonQuery("delete from FLOW_USER_HISTORY", m_Conn, null);
        }

        private FLOW_GROUPS Group(string name)
        {
            FLOW_GROUPS g = new FLOW_GROUPS(m_Conn);
            g.MingCheng = name;
            return g;
        }

        /// <summary>
        /// The plain password pw is set here, and the facts expect the stored value to be its SHA-1
        /// hash.
        /// </summary>
        private FLOW_USERS User(string code, string name)
        {
            FLOW_USERS u = new FLOW_USERS(m_Conn);
            u.GongHao = code;
            u.MingCheng = name;
            u.PASSWORD = "pw";
            return u;
        }

        [Fact]
        public void GroupsUsersAndRoles()
        {
            Assert.NotEqual(m_Office, m_Finance);
            // Children of root 1 receive codes 1-1 and 1-2 in the order they were added, with
            // level 1, one below the root's 0.
            Assert.Equal("1-1", GroupUser.GetRoleFieldByGroupID(FLOW_GROUPS.FLD_BIAN_MA, m_Office, m_Conn, null));
            Assert.Equal("1-2", GroupUser.GetRoleFieldByGroupID(FLOW_GROUPS.FLD_BIAN_MA, m_Finance, m_Conn, null));
            Assert.Equal("1", GroupUser.GetRoleFieldByGroupID("级别", m_Finance, m_Conn, null));
            Assert.Equal(HashEncrypt.EncryptSha1("pw"), GroupUser.GetFieldNameByGroupCode("PASSWORD", m_UserA, m_Conn, null));
            FLOW_USER_HISTORY.TblStru history = new FLOW_USER_HISTORY.TblStru();
            history.YongHuID = m_UserA.ToString();
            // Adding a user writes a history row whose change type is 信息添加.
            Assert.Equal("信息添加", ((FLOW_USER_HISTORY)FLOW_USER_HISTORY.GetArrayListBy(history, m_Conn)[0]).BianGengLeiXing);

            // A role type with no entries gives null rather than an empty array.
            Assert.Equal(new string[] { "1-1" }, GroupUser.GetUserRoles(m_UserA, GROUPUSER_TYPE.Node, m_Conn, null));
            Assert.Null(GroupUser.GetUserRoles(m_UserA, GROUPUSER_TYPE.WKP_GROUPUSER_TYPE_DUTY, m_Conn, null));
            // Membership reaches up the code tree: a user of 1-1 is in role 1, but not in the
            // sibling 1-2.
            Assert.True(GroupUser.IsUserInRoles(m_UserA, "1", m_Conn));
            Assert.False(GroupUser.IsUserInRoles(m_UserA, "1-2", m_Conn));
            // Codes nest by dash-separated segments, not by plain string prefix: 1-2-5 lies inside
            // 1-2, while 1-21 does not even though it begins with 1-2.
            Assert.True(GroupUser.IsUserOrRoleInRoles("1-2-5", "1-2", false, m_Conn));
            Assert.False(GroupUser.IsRoleInRoles("1-21", "1-2"));
            Assert.True(GroupUser.CheckInSameSection(m_UserA, m_UserB, 2, m_Conn, null));
            Assert.Equal("甲", GroupUser.GetNameByGroupCode(m_UserA, m_Conn));
            Assert.Equal("财务部", GroupUser.GetNameByCode("1-2", m_Conn));
            // Names come back in the order of the codes passed, not sorted.
            Assert.Equal(new string[] { "财务部", "办公室" }, GroupUser.GetNamesByCodes(new string[] { "1-2", "1-1" }, m_Conn));
            Assert.Equal(new string[] { "办公室" }, GroupUser.GetUserDepartmentName(m_UserA, m_Conn));
            Assert.Equal(2, GroupUser.GetAllDepartCodeName(m_Conn, 2).Tables[0].Rows.Count);
            Assert.Equal(2, GroupUser.GetOneFloorCodes("1", m_Conn).Length);
            // The root has no users of its own, yet both office users are returned, so this
            // overload includes sub-groups. The overload called with false returns an empty array
            // instead.
            FLOW_USERS[] users = GroupUser.GetOneGroupUser("1", m_Conn);
            Assert.Equal(2, users.Length);
            Assert.Empty(GroupUser.GetOneGroupUser("1", false, m_Conn, null));

            // The tree gets one node per child group, with the name as text, the code as value and
            // the page plus NodeData as link, and one node per user beneath it.
            TreeNode tree = new TreeNode();
            GroupUser.GetAllUserTree(tree, "1", "user.aspx", "_blank", true, true, false, m_Conn);
            Assert.Equal(2, tree.ChildNodes.Count);
            Assert.Equal("办公室", tree.ChildNodes[0].Text);
            Assert.Equal("1-1", tree.ChildNodes[0].Value);
            Assert.Equal(2, tree.ChildNodes[0].ChildNodes.Count);
            Assert.Equal("甲", tree.ChildNodes[0].ChildNodes[0].Text);
            Assert.Equal("user.aspx?NodeData=1-1", tree.ChildNodes[0].NavigateUrl);

            // A new link returns 1 and repeating it returns 0, so a duplicate link is not stored.
            Assert.Equal(1, GroupUser.AddUserRoleConnection(m_UserB, m_Finance, m_Conn, null));
            Assert.Equal(0, GroupUser.AddUserRoleConnection(m_UserB, m_Finance, m_Conn, null));
            Assert.Single(GroupUser.GetOneGroupUser("1-2", m_Conn));
            // 读出的用户-机构关系改变机构后保存, 再改回
            FLOW_USER_ROLE.TblStru link = new FLOW_USER_ROLE.TblStru();
            link.YongHuID = m_UserB.ToString();
            link.JiGouID = m_Finance.ToString();
            FLOW_USER_ROLE role = (FLOW_USER_ROLE)FLOW_USER_ROLE.GetArrayListBy(link, m_Conn)[0];
            // Once this is saved with the root id, the finance department is empty, so Save
            // updates the existing row instead of adding one.
            role.JiGouID = m_Root.ToString();
            Assert.True(role.Save(m_Conn));
            Assert.Empty(GroupUser.GetOneGroupUser("1-2", m_Conn));
            role.JiGouID = m_Finance.ToString();
            Assert.True(role.Save(m_Conn));
            Assert.Equal(1, GroupUser.RemoveUserRoleConnection(m_UserB, m_Finance, m_Conn, null));
            Assert.Empty(GroupUser.GetOneGroupUser("1-2", m_Conn));
            Assert.Equal(2, GroupUser.DeleteOneUser(m_UserB, m_Conn, null));
            Assert.Single(GroupUser.GetOneGroupUser("1-1", m_Conn));
            // The root is left with one child, and Dispose later deletes the root itself.
            Assert.Equal(1, GroupUser.DeleteOneGroup(m_Finance, m_Conn, null));
            Assert.Single(GroupUser.GetOneFloorCodes("1", m_Conn));
        }

        [Fact]
        public void GroupUserErrors()
        {
            Assert.Throws<ArgumentException>(delegate { GroupUser.IsRoleInRoles("1-a", "1"); });
            // A repeated staff number A01 gives DataException.
            Assert.Throws<System.Data.DataException>(delegate { GroupUser.AddUserToGroup(m_Office, User("A01", "重复"), m_Conn, null); });
            Assert.Throws<System.Data.DataException>(delegate { GroupUser.AddUserToGroup(999, User("C01", "丙"), m_Conn, null); });
            Assert.Throws<ArgumentOutOfRangeException>(delegate { GroupUser.AddUserToGroup(1, User("C01", "丙"), m_Conn, null); });
            Assert.Throws<System.Data.DataException>(delegate { GroupUser.AddGroupToGroup(999, Group("无"), m_Conn, null); });
        }

        [Fact]
        public void Messages()
        {
            // Three messages go to B, but only two are expected as unread and in A's sent list, so
            // the one with a null sender name does not count.
            MessageCtrl.SendMsgTo(m_UserB, m_UserA, "甲", "你好");
            MessageCtrl.SendMsgTo(m_UserB.ToString(), m_UserA.ToString(), "甲", "新案件", MessageType.NEWCASE);
            MessageCtrl.SendMsgTo(m_UserB, m_UserA, null, "无发送人");
            Assert.Equal(2, MessageCtrl.getUnreadMsgNum(m_UserB));
            // Fetching unread messages marks them read: the count drops to 0, and a second fetch
            // gives null.
            MESSAGETBL[] unread = MessageCtrl.GetUnReadMsg(m_UserB);
            Assert.Equal(2, unread.Length);
            Assert.Equal(0, MessageCtrl.getUnreadMsgNum(m_UserB));
            Assert.Null(MessageCtrl.GetUnReadMsg(m_UserB));
            Assert.Equal(2, MessageCtrl.GetReadedMsg(m_UserB.ToString()).Length);
            Assert.Equal(2, MessageCtrl.GetSendedMsg(m_UserA).Length);
            // Each history entry is the sender name, a colon, a newline, the text and a newline.
            Assert.Contains("甲:\n你好\n", MessageCtrl.GetHistryMsg(m_UserA, m_UserB));
            // 未读的消息不在历史消息中
            MessageCtrl.SendMsgTo(m_UserB, m_UserA, "甲", "未读");
            Assert.DoesNotContain("未读", MessageCtrl.GetHistryMsg(m_UserA, m_UserB));

            // A common message reaches every user of 1-1, and each user's read state is kept
            // apart: B reading it leaves A's count at 1.
            MessageCtrl.SendCommomMessage("1-1", m_UserA, "甲", "全体开会", null);
            Assert.Equal(1, MessageCtrl.getUnreadCommonMsgNum(m_UserB));
            MESSAGETBL[] common = MessageCtrl.GetUnReadCommonMsg(m_UserB);
            Assert.Equal("全体开会", common[0].MESSAGE);
            Assert.Equal(0, MessageCtrl.getUnreadCommonMsgNum(m_UserB));
            Assert.Null(MessageCtrl.GetUnReadCommonMsg(m_UserB));
            Assert.Equal(1, MessageCtrl.getUnreadCommonMsgNum(m_UserA));
            // 统一消息不在已读的私人消息中
            Assert.Equal(2, MessageCtrl.GetReadedMsg(m_UserB).Length);

            // Deleting from A's side leaves B's two read messages intact; only B's own call clears
            // them.
            MessageCtrl.DeleteHistryMsg(m_UserA, m_UserB);
            // 只剩发给角色的统一消息
            Assert.Equal("全体开会", MessageCtrl.GetSendedMsg(m_UserA)[0].MESSAGE);
            Assert.Equal(2, MessageCtrl.GetReadedMsg(m_UserB).Length);
            MessageCtrl.DeleteHistryMsg(m_UserB, m_UserA);
            Assert.Null(MessageCtrl.GetReadedMsg(m_UserB));

            // Only this message is dated beyond MessageOverday, so exactly one row should
            // disappear. The empty TblStru filter selects every message.
            MESSAGETBL old = new MESSAGETBL(m_Conn);
            old.SEND = "1";
            old.RECEIVE = "2";
            old.ZT = "1";
            old.COMETIME = DateTime.Now.AddDays(-MessageCtrl.MessageOverday - 1).ToString();
            old.Save(m_Conn);
            MESSAGETBL.TblStru all = new MESSAGETBL.TblStru();
            int before = MESSAGETBL.GetArrayListBy(all, m_Conn).Count;
            MessageCtrl.DeleteAllOverMsg();
            Assert.Equal(before - 1, MESSAGETBL.GetArrayListBy(all, m_Conn).Count);

            // MESSAGETYPE 2 maps to OnlySMS, and a user with no record gets None. The record is
            // deleted here because Dispose leaves that table alone.
            USERLOGINFO log = new USERLOGINFO(m_Conn);
            log.USERID = m_UserA.ToString();
            log.MESSAGETYPE = "2";
            log.Save(m_Conn);
            Assert.Equal(SendMsgType.OnlySMS, MessageCtrl.GetUserSendMsgType(m_UserA, m_Conn, null));
            Assert.Equal(SendMsgType.None, MessageCtrl.GetUserSendMsgType(m_UserB, m_Conn, null));
            log.Delete(m_Conn);
        }

        [Fact]
        public void OperationLog()
        {
            // No operator name is passed, yet the row carries 甲, so the name is looked up from the
            // user id. The row is deleted afterwards because Dispose does not clear the log.
            SysOperateLogCtrl.AddOptLog(m_UserA, null, "登录系统", m_Conn, null);
            SYSOPERATIONLOG.TblStru where = new SYSOPERATIONLOG.TblStru();
            where.OPTMANCODE = m_UserA.ToString();
            SYSOPERATIONLOG entry = (SYSOPERATIONLOG)SYSOPERATIONLOG.GetArrayListBy(where, m_Conn)[0];
            Assert.Equal("甲", entry.OPTMANNAME);
            Assert.Equal("登录系统", entry.OPTDESCRIBE);
            entry.Delete(m_Conn);
        }

        [Fact]
        public void SettingsAndCaseState()
        {
            // These values come from the test run's own configuration.
            Assert.Equal("4", WorkFlowConst.GetConfigValue("CaseNoTailMinLength"));
            Assert.Equal(2, WorkFlowConst.DepartmentDeep);
            Assert.Equal(4, WorkFlowConst.CaseNoTailMinLength);
            Assert.Equal("1", WorkFlowConst.DefaultCaseState);
            Assert.Null(WorkFlowConst.SextionchiefGroupCode);
            Assert.Throws<ArgumentNullException>(delegate { WorkFlowConst.GetConfigValue(""); });
            Assert.Equal("沉淀", WorkFlowConst.GetCaseState("1", "16"));
            Assert.Equal("停办", WorkFlowConst.GetCaseState("2", "17"));
            // With a second argument of 0, the first decides between 在办 and 办过. The pair 5,5
            // matches no state and gives 未知.
            Assert.Equal("在办", WorkFlowConst.GetCaseState("1", "0"));
            Assert.Equal("办过", WorkFlowConst.GetCaseState("0", "0"));
            Assert.Equal("办结", WorkFlowConst.GetCaseState("5", "1"));
            Assert.Equal("未知", WorkFlowConst.GetCaseState("5", "5"));

            // 配置节不由配置系统读取时, 从配置文件本身读取
            string file = Path.Combine(Path.GetTempPath(), "workflow-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file, "<configuration><configSections><section name=\"TelraTix.WorkFlow\" type=\"System.Configuration.IgnoreSectionHandler\" /></configSections>"
                + "<TelraTix.WorkFlow><add key=\"DepartmentDeep\" value=\"3\" /></TelraTix.WorkFlow></configuration>");
            // Static fields and the configuration file belong to an AppDomain, so a fresh domain
            // whose ConfigurationFile is the temporary file reads its own settings without
            // touching this domain's static state.
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = file;
            AppDomain domain = AppDomain.CreateDomain("config", null, setup);
            try
            {
                // The file sets DepartmentDeep to 3 and has no CaseNoTailMinLength. ReadSettings
                // runs in the new domain and reports back only through domain data.
                domain.DoCallBack(new CrossAppDomainDelegate(ReadSettings));
                Assert.Equal(3, domain.GetData("DepartmentDeep"));
                Assert.IsType<ConfigurationErrorsException>(domain.GetData("CaseNoTailMinLength"));
            }
            finally
            {
                // The domain is unloaded before its configuration file is deleted, and both happen
                // even when an assertion fails.
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        private static void ReadSettings()
        {
            AppDomain.CurrentDomain.SetData("DepartmentDeep", WorkFlowConst.DepartmentDeep);
            try
            {
                AppDomain.CurrentDomain.SetData("CaseNoTailMinLength", WorkFlowConst.CaseNoTailMinLength);
            }
            catch (ConfigurationErrorsException e)
            {
                // The exception itself is stored so that the test can check its type from the
                // other domain.
                AppDomain.CurrentDomain.SetData("CaseNoTailMinLength", e);
            }
        }

        [Fact]
        public void FlowChartVml()
        {
            WebDrawBase draw = new WebDrawBase(400, 300);
            draw.DrawLine(new MyPoint(0, 0), new MyPoint(100, 0), "L1");
            // A zero-length line is expected to be left out entirely, including its id.
            draw.DrawLine(new MyPoint(5, 5), new MyPoint(5, 5), "none");
            // Together with L1 this gives four v:line elements, so the arrow adds three. A null id
            // writes no id attribute.
            draw.DrawArrowLine(new MyPoint(0, 0), new MyPoint(200, 0), null);
            // The text is HTML-escaped, so < and > appear as &lt; and &gt;.
            draw.DrawString("开始<1>", new MyPoint(10, 20), "T1");
            // The image id gets the prefix img, and its position is written as LEFT and TOP in
            // pixels.
            draw.DrawImage("start.gif", new MyPoint(30, 40), "1");
            string vml = draw.GetVml();
            Assert.StartsWith(WebDrawBase.VMLConst, vml);
            Assert.Contains("<v:line id=\"L1\" from=\"0px,0px\" to=\"100px,0px\"", vml);
            Assert.DoesNotContain("none", vml);
            Assert.Equal(4, vml.Split(new string[] { "<v:line" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("<v:line from=\"100px,0px\" to=\"", vml);
            Assert.Contains(">开始&lt;1&gt;</SPAN>", vml);
            Assert.Contains("<v:Image id=\"img1\"", vml);
            Assert.Contains("LEFT:30px;TOP:40px;\" src=\"start.gif\"", vml);
        }
    }
}
