-- 办公与工作流系统的数据库结构 (SQL Server)
CREATE TABLE [LAWTBL] ([LAWID] int NOT NULL PRIMARY KEY, [LAWTITLE] varchar(300), [LAWTYPE] varchar(50), [KEYWORDS] varchar(500),
  [FLOWINFO] varchar(1000), [CLICKCOUNT] int, [LAWPOSTER] varchar(50), [LAWPOSTTIME] datetime, [LAWCONTENT] text,
  [UNUSED1] varchar(200), [UNUSED2] varchar(200), [UNUSED3] varchar(200));
CREATE TABLE [INNEROFFICENEWS] ([ID0] int NOT NULL PRIMARY KEY, [TITLE] varchar(300), [POSTER] varchar(50), [POSTERGROUPCODE] varchar(50),
  [POSTERDEPART] varchar(50), [POSTTIME] datetime, [ISAPPROVEED] varchar(1), [APPROVEGROUPCODE] varchar(50), [APPROVEDATE] datetime,
  [CONTENT] text, [UNUSED1] varchar(200), [UNUSED2] varchar(200), [UNUSED3] varchar(200));
CREATE TABLE [SYSMENUTREE] ([ID0] int NOT NULL PRIMARY KEY, [NODEID] int, [NODENAME] varchar(100), [PARENTID] int, [PAGEURL] varchar(1024),
  [OWNERGROUPCODE] varchar(2048), [ISCANMANAGE] varchar(1), [ISHIDDEN] varchar(1), [EDITGROUPCODE] varchar(2048), [TABLEID] int, [ORDERID] int,
  [DEFAULTIMGURL] varchar(100), [EXPANDIMGURL] varchar(100), [SELECTIMGURL] varchar(100), [RESERVE1] varchar(1000), [RESERVE2] varchar(1000));
CREATE TABLE [SYSPAGETOOLS] ([ID0] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TOOLID] int, [TOOLNAME] varchar(500), [TOOLURL] varchar(1024),
  [PARENTID] int, [ORDERID] int, [REMARK] varchar(100), [RESERVE1] varchar(100), [RESERVE2] varchar(100));
CREATE TABLE [USERLOGINFO] ([ID0] int NOT NULL PRIMARY KEY, [USERID] int, [IP] varchar(256), [LINE] varchar(1), [LINEDATE] datetime,
  [PAGESIZE] int, [MESSAGETYPE] int, [SKIN] varchar(100), [FUNMENUEXPAND] varchar(500), [ATT1] varchar(100), [ATT2] varchar(100), [ATT3] varchar(100));
CREATE TABLE [COMMTELEPHADDR] ([ID] bigint NOT NULL PRIMARY KEY, [NAME] varchar(50), [DEPARTMENT] varchar(50), [COMPANY] varchar(50),
  [DUTY] varchar(20), [OFFICEPHONE] varchar(50), [HOMEPHONE] varchar(50), [MOBILE] varchar(20), [QQ] varchar(50), [MSN] varchar(50),
  [POPO] varchar(50), [MYPAGE] varchar(50), [FAX] varchar(20), [EMAIL] varchar(40), [ADDRESS] varchar(200), [RECTYPE] int);
CREATE TABLE [SYSOPERATIONLOG] ([ID0] int NOT NULL PRIMARY KEY, [OPTDATE] datetime NOT NULL, [OPTMANNAME] varchar(50) NOT NULL,
  [OPTMANCODE] varchar(50) NOT NULL, [OPTDESCRIBE] varchar(2000) NOT NULL, [RESERVE1] varchar(100), [RESERVE2] varchar(100));
CREATE TABLE [SYSTABLERELASTION] ([ID0] int NOT NULL PRIMARY KEY, [TABLENAME] varchar(128) NOT NULL, [INDEXFIELD] varchar(128) NOT NULL,
  [PARENTTBLNAME] varchar(128) NOT NULL, [PRTTBLINDEXNAME] varchar(128) NOT NULL, [PRTTBLFILTER] varchar(128), [PRTTBLFLTVALUE] varchar(128),
  [RESERVE1] varchar(100), [RESERVE2] varchar(100));
CREATE TABLE [COMMONUPFILES] ([ID] bigint NOT NULL PRIMARY KEY, [UPFILEMANCODE] varchar(50), [UPFILEMANNAME] varchar(50), [FILETITILE] varchar(500),
  [FILETYPE] varchar(500), [FILENAME] varchar(500), [FILELENGTH] varchar(40), [INTRODUCE] varchar(2000));
CREATE TABLE [DISCUSSION] ([ID0] bigint NOT NULL PRIMARY KEY, [BBSID] bigint, [SUBJECTID] bigint, [LOGINNAME] varchar(120), [NAME] varchar(120),
  [ACCESSTIME] datetime, [WRITEBACKTIME] datetime, [SUBJECT] varchar(400), [CONTENT] text, [ACTPICTURE] varchar(120), [ACCESSNO] bigint,
  [REPLYNO] bigint, [BBSTYPE] varchar(80), [IP] varchar(120), [PICTYPE] varchar(80), [PICTURE] image, [PICNAME] varchar(512));
CREATE TABLE [TIANCHONGCITBL] ([ID0] bigint NOT NULL PRIMARY KEY, [CASETYPE] varchar(200), [TCTYPE] varchar(100), [SPCONTENT] text,
  [USERID] varchar(80), [OWNERTYPE] varchar(50), [UNUSED1] varchar(200), [UNUSED2] varchar(200));
CREATE TABLE [SYSDATADICTIONARY] ([ID0] int NOT NULL PRIMARY KEY, [NODEID] int, [NODENAME] varchar(500), [NODEVALUE] varchar(500),
  [PARENTID] int, [ORDERID] int, [RESERVE1] varchar(100), [RESERVE2] varchar(100));
CREATE TABLE [ZS01NFPOST] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [PROVINCENAME] varchar(50), [CITYNAME] varchar(50),
  [POSTCODE] varchar(40), [TELEPHONE] varchar(40));
CREATE TABLE [FLOW_USERS] ([用户ID] int NOT NULL PRIMARY KEY, [名称] varchar(64) NOT NULL, [工号] varchar(40), [备注] varchar(128),
  [PASSWORD] varchar(128), [INDEXORDER] int NOT NULL DEFAULT (0));
CREATE TABLE [FLOW_GROUPS] ([机构ID] int NOT NULL PRIMARY KEY, [名称] varchar(64) NOT NULL, [类型] int, [编码] varchar(40), [级别] int,
  [备注] varchar(128), [PASSWORD] varchar(128), [INDEXORDER] int NOT NULL DEFAULT (0), [行政区划] varchar(20), [主管人] int, [描述] varchar(50));
CREATE TABLE [FLOW_USER_ROLE] ([用户ID] int NOT NULL, [机构ID] int NOT NULL, PRIMARY KEY ([用户ID], [机构ID]));
CREATE TABLE [FLOW_HOLIDAY] ([ID0] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [DAYTYPE] int, [DAYNAME] varchar(20), [DAYDATE] datetime,
  [WORKTIME_MOR_FROM] datetime, [WORKTIME_MOR_TO] datetime, [WORKTIME_AFT_FROM] datetime, [WORKTIME_AFT_TO] datetime,
  [WORKTIME_EVE_FROM] datetime, [WORKTIME_EVE_TO] datetime, [ISDEFAULTTIME] int, [REMARK] varchar(256));
CREATE TABLE [MESSAGETBL] ([ID] bigint NOT NULL PRIMARY KEY, [SEND] varchar(50), [RECEIVE] varchar(50), [MESSAGE] varchar(1024),
  [COMEFROM] varchar(50), [COMETIME] datetime, [ZT] varchar(1), [MSGTYPE] varchar(30), [SENDHIS] varchar(1), [RECEIVEHIS] varchar(1));
CREATE TABLE [MESSAGECOMMONTBL] ([ID] bigint NOT NULL PRIMARY KEY, [MSGID] bigint, [RECEIVE] varchar(50));
CREATE TABLE [FLOW_USER_HISTORY] ([ID0] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [用户ID] int NOT NULL, [工号] varchar(40), [名称] varchar(64),
  [变更时间] datetime, [变更类型] varchar(20), [部门] varchar(100), [岗位] varchar(100), [行政级别] varchar(100), [职能] varchar(512),
  [职称] varchar(20), [生日] datetime, [民族] varchar(20), [政治面貌] varchar(20), [身份证号] varchar(30), [性别] int NOT NULL DEFAULT (0),
  [籍贯] varchar(20), [学历] varchar(20), [毕业院校] varchar(40), [所学专业] varchar(40), [毕业时间] datetime, [外语水平] varchar(20),
  [家庭住址] varchar(512), [工作电话] varchar(50), [住宅电话] varchar(50), [移动电话] varchar(50), [电子邮件] varchar(50), [邮政编码] varchar(20),
  [工作状态] int NOT NULL DEFAULT (0), [记录状态] int NOT NULL DEFAULT (1), [备注] varchar(512), [相片] image, [工作时间] datetime,
  [职称评定时间] datetime, [文化程度] varchar(200), [入党年月] datetime, [职级] varchar(200), [任现职时间] datetime, [审核签字] varchar(200),
  [现任职务] varchar(200), [单位] varchar(200), [办公室房号] varchar(200), [廉政档案标志] int);
CREATE TABLE [FLOWRULE] ([规则ID] int NOT NULL PRIMARY KEY, [规则名称] varchar(256), [规则表达式] text, [描述信息] varchar(256),
  [参数列表] varchar(256), [ISCOMPILE] varchar(1), [ASSEMBLY] image);
