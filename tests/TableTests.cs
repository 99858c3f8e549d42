/*
 * Runs each table class through TableJob.Run with sample values, a property to change after
 * insert, and criteria that pick out the new record. Two tables with binary columns also get
 * byte-array round trips, and a final test checks that property setters reject bad input. All
 * tests share the Database collection, so they work against one database, and the sample values
 * must not match rows already there.
 */
using System;
using System.Collections;
using TelraTix.Components.DataTblCtrlLayer;
using TelraTix.RuleLib;
using TelraTix.WebSysModule;
using TelraTix.WorkFlowDotNet.DataTblCtrlLayer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 每个表类: 保存(新键), 更新, 按条件查询, 事务, 删除
    /// </summary>
    [Collection("Database")]
    public class TableTests
    {
        private string m_Conn;

        public TableTests(Database db)
        {
            m_Conn = db.ConnectionString;
        }

        /// <summary>
        /// The text matches TableJob's date pattern, so date columns are compared as DateTime
        /// rather than as text.
        /// </summary>
        private const string Date = "2024-03-05 08:30:00";

        [Fact]
        public void LawTable()
        {
            // The key LAWID is filled by Save; LAWTYPE is set only by the update, and LAWCONTENT
            // is left out of the criteria.
            TableJob.Run(m_Conn, typeof(LAWTBL), "LAWID", new string[] { "LAWTITLE=劳动法", "CLICKCOUNT=5", "LAWPOSTTIME=" + Date, "LAWCONTENT=正文" },
                "LAWTYPE", "法律", new string[] { "LAWTITLE=劳动法", "CLICKCOUNT=5", "LAWPOSTTIME=" + Date });
        }

        [Fact]
        public void InnerOfficeNews()
        {
            // ISAPPROVEED is both changed and used as a criterion, so the query finds the record
            // only after the update has stored 1.
            TableJob.Run(m_Conn, typeof(INNEROFFICENEWS), "ID0", new string[] { "TITLE=通知", "POSTTIME=" + Date, "CONTENT=内容" },
                "ISAPPROVEED", "1", new string[] { "TITLE=通知", "POSTTIME=" + Date, "ISAPPROVEED=1" });
        }

        [Fact]
        public void SysMenuTree()
        {
            // NODEID and NODENAME select the row; PAGEURL is checked only in the field-by-field
            // comparison.
            TableJob.Run(m_Conn, typeof(SYSMENUTREE), "ID0", new string[] { "NODEID=3", "NODENAME=系统管理", "PAGEURL=a.aspx" },
                "ISHIDDEN", "0", new string[] { "NODEID=3", "NODENAME=系统管理" });
        }

        [Fact]
        public void SysPageTools()
        {
            TableJob.Run(m_Conn, typeof(SYSPAGETOOLS), "ID0", new string[] { "TOOLID=7", "TOOLNAME=打印", "TOOLURL=p.aspx" },
                "REMARK", "备注", new string[] { "TOOLID=7", "TOOLNAME=打印" });
        }

        [Fact]
        public void UserLogInfo()
        {
            TableJob.Run(m_Conn, typeof(USERLOGINFO), "ID0", new string[] { "USERID=12", "IP=127.0.0.1", "LINEDATE=" + Date, "MESSAGETYPE=1" },
                "SKIN", "蓝色", new string[] { "USERID=12", "IP=127.0.0.1", "LINEDATE=" + Date });
        }

        [Fact]
        public void CommTelephAddr()
        {
            // This table's key property is ID rather than ID0.
            TableJob.Run(m_Conn, typeof(COMMTELEPHADDR), "ID", new string[] { "NAME=张三", "MOBILE=13800000000", "RECTYPE=1" },
                "EMAIL", "a@b.c", new string[] { "NAME=张三", "RECTYPE=1" });
        }

        [Fact]
        public void SysOperationLog()
        {
            TableJob.Run(m_Conn, typeof(SYSOPERATIONLOG), "ID0", new string[] { "OPTDATE=" + Date, "OPTMANNAME=李四", "OPTMANCODE=2-1", "OPTDESCRIBE=登录" },
                "RESERVE1", "x", new string[] { "OPTMANNAME=李四", "OPTDATE=" + Date });
        }

        [Fact]
        public void SysTableRelastion()
        {
            TableJob.Run(m_Conn, typeof(SYSTABLERELASTION), "ID0", new string[] { "TABLENAME_DB=MESSAGECOMMONTBL", "INDEXFIELD=MSGID", "PARENTTBLNAME=MESSAGETBL", "PRTTBLINDEXNAME=ID" },
                "PRTTBLFILTER", "ZT", new string[] { "TABLENAME_DB=MESSAGECOMMONTBL", "PARENTTBLNAME=MESSAGETBL" });
        }

        [Fact]
        public void CommonUpFiles()
        {
            TableJob.Run(m_Conn, typeof(COMMONUPFILES), "ID", new string[] { "UPFILEMANNAME=王五", "FILENAME=年报.doc", "FILELENGTH=1024" },
                "FILETYPE", "doc", new string[] { "UPFILEMANNAME=王五", "FILENAME=年报.doc" });
        }

        [Fact]
        public void Discussion()
        {
            TableJob.Run(m_Conn, typeof(DISCUSSION), "ID0", new string[] { "BBSID=2", "SUBJECT=讨论", "ACCESSTIME=" + Date, "CONTENT=回复内容" },
                "REPLYNO", "3", new string[] { "BBSID=2", "SUBJECT=讨论", "ACCESSTIME=" + Date });
            // The bytes include 0 and 255, so the round trip shows that no byte is dropped or
            // altered.
            byte[] picture = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0, 1, 2, 255 };
            DISCUSSION rec = new DISCUSSION(m_Conn);
            rec.SUBJECT = "图片";
            rec.PICTURE = picture;
            Assert.True(rec.Save(m_Conn));
            DISCUSSION.TblStru where = new DISCUSSION.TblStru();
            where.SUBJECT = "图片";
            ArrayList list = DISCUSSION.GetArrayListBy(where, m_Conn);
            // Assert.Equal compares the two byte arrays element by element.
            Assert.Equal(picture, ((DISCUSSION)list[0]).PICTURE);
            Assert.True(rec.Delete(m_Conn));
        }

        [Fact]
        public void TianChongCiTable()
        {
            TableJob.Run(m_Conn, typeof(TIANCHONGCITBL), "ID0", new string[] { "CASETYPE=案件", "TCTYPE=意见", "SPCONTENT=同意" },
                "USERID", "8", new string[] { "CASETYPE=案件", "TCTYPE=意见" });
        }

        [Fact]
        public void SysDataDictionary()
        {
            TableJob.Run(m_Conn, typeof(SYSDATADICTIONARY), "ID0", new string[] { "NODEID=4", "NODENAME=性别", "NODEVALUE=男" },
                "ORDERID", "2", new string[] { "NODEID=4", "NODENAME=性别" });
        }

        [Fact]
        public void PostCodes()
        {
            TableJob.Run(m_Conn, typeof(ZS01NFPOST), "ID", new string[] { "PROVINCENAME=湖北", "CITYNAME=武汉", "POSTCODE=430000" },
                "TELEPHONE", "027", new string[] { "PROVINCENAME=湖北", "CITYNAME=武汉" });
        }

        [Fact]
        public void FlowUsers()
        {
            TableJob.Run(m_Conn, typeof(FLOW_USERS), "YongHuID", new string[] { "MingCheng=赵六", "GongHao=A01", "INDEXORDER=3" },
                "BeiZhu", "新员工", new string[] { "MingCheng=赵六", "INDEXORDER=3" });
        }

        [Fact]
        public void FlowGroups()
        {
            TableJob.Run(m_Conn, typeof(FLOW_GROUPS), "JiGouID", new string[] { "MingCheng=办公室", "LeiXing=1", "BianMa=1-1", "JiBie=2" },
                "MiaoShu", "行政", new string[] { "MingCheng=办公室", "LeiXing=1", "BianMa=1-1" });
        }

        [Fact]
        public void FlowUserRole()
        {
            // With no key, YongHuID and JiGouID together identify the record. TableJob gives the
            // transaction copy JiGouID 99, so the criteria hold only YongHuID and match both
            // copies. With no change field, no update save runs.
            TableJob.Run(m_Conn, typeof(FLOW_USER_ROLE), null, new string[] { "YongHuID=31", "JiGouID=5" }, null, null, new string[] { "YongHuID=31" });
        }

        [Fact]
        public void FlowHoliday()
        {
            // The date carries a midnight time so it matches the date pattern and is compared as
            // DateTime.
            TableJob.Run(m_Conn, typeof(FLOW_HOLIDAY), "ID0", new string[] { "DAYTYPE=1", "DAYNAME=国庆", "DAYDATE=2024-10-01 00:00:00" },
                "REMARK", "放假", new string[] { "DAYTYPE=1", "DAYNAME=国庆", "DAYDATE=2024-10-01 00:00:00" });
        }

        [Fact]
        public void Messages()
        {
            // ZT starts at 0 and is changed to 1; TableJob skips ZT when comparing the original
            // fields and checks the new value instead.
            TableJob.Run(m_Conn, typeof(MESSAGETBL), "ID", new string[] { "SEND=1", "RECEIVE=2", "MESSAGE=你好", "COMETIME=" + Date, "ZT=0" },
                "ZT", "1", new string[] { "SEND=1", "RECEIVE=2", "COMETIME=" + Date });
        }

        [Fact]
        public void CommonMessages()
        {
            // RECEIVE changes from 3 to 4, so the criteria use only MSGID.
            TableJob.Run(m_Conn, typeof(MESSAGECOMMONTBL), "ID", new string[] { "MSGID=9", "RECEIVE=3" },
                "RECEIVE", "4", new string[] { "MSGID=9" });
        }

        [Fact]
        public void FlowUserHistory()
        {
            // The birth date is compared as DateTime; BuMen is set only by the update.
            TableJob.Run(m_Conn, typeof(FLOW_USER_HISTORY), "ID0", new string[] { "YongHuID=21", "MingCheng=孙七", "ShengRi=1980-01-02 00:00:00", "XingBie=1" },
                "BuMen", "财务部", new string[] { "YongHuID=21", "MingCheng=孙七", "ShengRi=1980-01-02 00:00:00" });
            byte[] photo = new byte[] { 1, 2, 3, 0, 200 };
            FLOW_USER_HISTORY rec = new FLOW_USER_HISTORY(m_Conn);
            // A user ID different from the one used above keeps the lookup to this record alone.
            rec.YongHuID = "22";
            rec.XiangPian = photo;
            Assert.True(rec.Save(m_Conn));
            FLOW_USER_HISTORY.TblStru where = new FLOW_USER_HISTORY.TblStru();
            where.YongHuID = "22";
            Assert.Equal(photo, ((FLOW_USER_HISTORY)FLOW_USER_HISTORY.GetArrayListBy(where, m_Conn)[0]).XiangPian);
            Assert.True(rec.Delete(m_Conn));
        }

        [Fact]
        public void FlowRules()
        {
            // ISCOMPILE=2 is stored and used as a criterion; GuiZeID is the generated key.
            TableJob.Run(m_Conn, typeof(FLOWRULE), "GuiZeID", new string[] { "GuiZeMingCheng=金额规则", "GuiZeBiaoDaShi=$a > 1", "ISCOMPILE=2" },
                "MiaoShuXinXi", "描述", new string[] { "GuiZeMingCheng=金额规则", "ISCOMPILE=2" });
        }

        [Fact]
        public void SettersRejectMissingRequiredFieldAndInvalidDate()
        {
            SYSOPERATIONLOG log = new SYSOPERATIONLOG(m_Conn);
            // Assigning null to this property throws ArgumentNullException at once, before any
            // save.
            Assert.Throws<ArgumentNullException>(delegate { log.OPTMANNAME = null; });
            FormatException e = Assert.Throws<FormatException>(delegate { log.OPTDATE = "不是日期"; });
            // The FormatException carries the shared message constant from TblStruHelper.
            Assert.Equal(TblStruHelper.InvalidDateTimeExpress, e.Message);
            // Month 13 and day 45 are rejected as well, on a second table class.
            Assert.Throws<FormatException>(delegate { new LAWTBL(m_Conn).LAWPOSTTIME = "2024-13-45"; });
        }
    }
}
