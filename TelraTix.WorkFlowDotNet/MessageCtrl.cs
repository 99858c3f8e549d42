/*
 * Stores and reads short messages between user group codes in MESSAGETBL. Broadcast messages get
 * one MESSAGETBL row plus one MESSAGECOMMONTBL row per recipient, and the shared row is deleted
 * once no recipient rows are left. Reading unread messages switches ZT from "0" to "1". Deleting
 * history sets SENDHIS or RECEIVEHIS for one side and physically deletes a row only when the other
 * side's flag is already "1". String overloads check for null or empty, convert to int and pass on
 * to the int versions. Methods given a WebTransaction roll it back on failure and rethrow; the
 * others open and commit their own.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Configuration;
using System.Globalization;

using TelraTix.Components.DataTblCtrlLayer;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using TelraTix.WorkFlowDotNet.DataTblCtrlLayer;

namespace TelraTix.WorkFlowDotNet
{
	/// <summary>
	/// MessageCtrl 
	/// </summary>
	public abstract class MessageCtrl
	{
		#region 成员变量

		/// <summary>
		/// 系统短信的过期天数
		/// </summary>
		public static readonly int MessageOverday = Convert.ToInt32( ConfigurationManager.AppSettings["MessageOverday"],CultureInfo.CurrentCulture);

		#endregion

		#region 传入UserGroupCode参数的方法

		/// <summary>
		/// 获取未读消息列表
		/// </summary>
		/// <returns></returns>
		public static MESSAGETBL[] GetUnReadMsg( int UserGroupCode ) 
		{
			//获取该用户接收的消息列表
			MESSAGETBL.TblStru TempStruct = new MESSAGETBL.TblStru();
			// The filter is RECEIVE equal to this code and ZT "0"; these are the same rows that
			// getUnreadMsgNum counts.
			TempStruct.RECEIVE = UserGroupCode.ToString( CultureInfo.CurrentCulture );
			TempStruct.ZT = "0";

			//取用户未读消息
			System.Collections.ArrayList objArrLst = MESSAGETBL.GetArrayListBy( TempStruct, ConfigInfo.CONNECTION_STRING );
			
			//设置获取的用户未读消息为已读
			if ( objArrLst != null && objArrLst.Count > 0 )
			{	
				//开始事务,避免该消息被两个人看到
				WebTransaction Tra = new WebTransaction();
				// Reading has a side effect: each matched row is saved with ZT "1" inside one
				// transaction, so the whole batch flips together or not at all.
				Tra.StartTransaction();
				try
				{
					foreach ( MESSAGETBL curMessageInfo in objArrLst )
					{
						curMessageInfo.ZT = "1";
						curMessageInfo.Save( Tra );
					}

					Tra.Commit( );
				}
				catch
				{
					// On a failed save, no row keeps ZT "1" and the exception reaches the caller.
					Tra.Rollback( );
					throw;
				}

				// Returns null, not an empty array, when there is nothing unread. The returned
				// objects already carry ZT "1".
				return (MESSAGETBL[])objArrLst.ToArray( typeof ( MESSAGETBL ) );
			}
			else
				return null;

		}
		
		/// <summary>
		///  已读消息列表
		/// </summary>
		/// <returns></returns>
		public static MESSAGETBL[] GetReadedMsg( string strUserGroupCode )
		{
			if ( strUserGroupCode == null || strUserGroupCode.Length == 0 )
				throw new System.ArgumentNullException( "strUserGroupCode" );

			// Convert.ToInt32 without a culture throws FormatException for non-numeric text and
			// OverflowException for values outside the int range.
			return GetReadedMsg( Convert.ToInt32( strUserGroupCode ) );
		}
		
		/// <summary>
		///  已读消息列表
		/// </summary>
		/// <returns></returns>
		public static MESSAGETBL[] GetReadedMsg( int UserGroupCode ) 
		{
			//获取该用户接收的消息列表
			MESSAGETBL.TblStru TempStruct = new MESSAGETBL.TblStru();
			TempStruct.RECEIVE = UserGroupCode.ToString( CultureInfo.CurrentCulture );
			// Read messages only (ZT "1") that the receiver has not hidden (RECEIVEHIS "0").
			TempStruct.ZT = "1";
			TempStruct.RECEIVEHIS = "0";
			// Appends an extra condition with a database-specific parameter name so that COMMON
			// broadcast messages are left out. The value is bound by the next line under the same
			// name "msgtype".
			TempStruct.ParameterSQL = TempStruct.ParameterSQL + " and MSGTYPE != " + WebDataParameter.GetAdaptParameter( "msgtype", ConfigInfo.DATASERVER_TYPE );
			TempStruct.AddQueryParameterValue( "msgtype", MessageType.COMMON.ToString( ) );

			System.Collections.ArrayList objArrLst = MESSAGETBL.GetArrayListBy( TempStruct, ConfigInfo.CONNECTION_STRING );
			
			if ( objArrLst != null && objArrLst.Count > 0 )
			{
				return (MESSAGETBL[])objArrLst.ToArray( typeof ( MESSAGETBL ) );
			}
			else
				return null;


		}

		/// <summary>
		/// 取用户发送消息列表
		/// </summary>
		/// <returns></returns>
		public static MESSAGETBL[] GetSendedMsg( int UserGroupCode ) 
		{
			//获取该用户发送的消息列表
			MESSAGETBL.TblStru TempStruct = new MESSAGETBL.TblStru();
			TempStruct.SEND = UserGroupCode.ToString( CultureInfo.CurrentCulture );
			// Lists everything this code sent, read or not, except messages the sender has hidden
			// through DeleteHistryMsg (SENDHIS "1").
			TempStruct.SENDHIS = "0";

			System.Collections.ArrayList objArrLst = MESSAGETBL.GetArrayListBy( TempStruct, ConfigInfo.CONNECTION_STRING );
			
			if ( objArrLst != null && objArrLst.Count > 0 )
			{
				return (MESSAGETBL[])objArrLst.ToArray( typeof ( MESSAGETBL ) );
			}
			else
				return null;
		}


		/// <summary>
		/// 取得统一未读消息
		/// </summary>
		/// <param name="UserGroupCode"></param>
		/// <returns></returns>
		public static MESSAGETBL[] GetUnReadCommonMsg( int UserGroupCode ) 
		{
			// First loads this user's recipient rows for broadcasts. Each row links the user to
			// one MESSAGETBL row through MsgID.
			MESSAGECOMMONTBL.TblStru TempStruct = new MESSAGECOMMONTBL.TblStru( );
			TempStruct.RECEIVE =UserGroupCode.ToString( CultureInfo.CurrentCulture );
			DataSet objds = MESSAGECOMMONTBL.GetDataSetBy( TempStruct, ConfigInfo.CONNECTION_STRING );

			string strKeyIn = "" ;
			string strKeyValue = "" ;
			MESSAGETBL.TblStru tbStru = new MESSAGETBL.TblStru( );
			
			// When the user has no recipient rows, the method returns null and makes no database
			// changes.
			if ( objds.Tables[ 0 ].Rows.Count == 0 )
				return null;

			//只有一条记录时单独处理
			if ( objds.Tables[ 0 ].Rows.Count == 1 )
			{
				// With one row, the ID goes into tbStru.ID as a field filter and strKeyIn stays
				// empty. strKeyValue holds the bare ID, with no comma, which the DELETE below
				// relies on.
				tbStru.ID =objds.Tables[ 0 ].Rows[ 0 ][ "MsgID" ].ToString( );			
				strKeyValue = objds.Tables[ 0 ].Rows[ 0 ][ "MsgID" ].ToString( );
			}
			else
			{
				System.Text.StringBuilder objId = new System.Text.StringBuilder();
				objId.Append("('");
				foreach ( DataRow dr in objds.Tables[0].Rows )
				{
					// For MsgIDs 5 and 7 the builder holds "('5','7','". The next two lines cut at
					// the last comma and add ")", giving "('5','7')".
					objId.Append(dr["MsgID"].ToString() + "','");
				}
				strKeyValue =objId.ToString();
				strKeyValue = strKeyValue.Substring(0,strKeyValue.LastIndexOf(','));
				strKeyValue += ")";
				strKeyIn ="ID in " + strKeyValue ;
			}
			
			// Only broadcast messages still marked unread (zt = 0) are returned.
			tbStru.ParameterSQL += (strKeyIn + " and zt = 0") ;
			System.Collections.ArrayList objArrLst = MESSAGETBL.GetArrayListBy( tbStru, ConfigInfo.CONNECTION_STRING );				

			string strSql = "" ;
			strSql = "Delete from " + MESSAGECOMMONTBL.TableName ;
			
			// The comma test picks between a single-ID "=" and an "in" list. It works because the
			// list form always contains a comma between quoted IDs and the single form never does.
			if ( strKeyValue.IndexOf( ',' ) == -1 )
				strSql += " where Msgid = " + strKeyValue  ;
			else
				strSql += " where Msgid in  " + strKeyValue  ;

			// Deletes only this user's recipient rows. Other recipients of the same messages keep
			// theirs.
			strSql = strSql + " and  RECEIVE = " + UserGroupCode;
			
			WebTransaction objTra = new WebTransaction( );
			objTra.StartTransaction( );
			
			try
			{
				// The recipient rows are deleted first so that the counts below, run in the same
				// transaction, already leave out this user.
				WebDataHelper.ExecuteNonQuery( strSql ,ConfigInfo.CONNECTION_STRING , objTra);

				if ( objArrLst != null && objArrLst.Count > 0 )
				{
					foreach ( MESSAGETBL curMessInfo in objArrLst )
					{
						// TempStruct is reused as the filter for counting the recipient rows that
						// remain for each message.
						TempStruct.Clear( );
						TempStruct.MSGID = curMessInfo.ID;
						object objCount =MESSAGECOMMONTBL.GetOneFieldBy("Count(*)",TempStruct, objTra );

						// A null or DBNull count becomes "" and is not treated as zero, so the
						// message is kept.
						string strCount = ( objCount == DBNull.Value || objCount == null ) ? "" : objCount.ToString( );
						// When no recipient row is left, this user was the last reader, and the
						// shared MESSAGETBL row is deleted.
						if ( strCount == "0" ) 
							curMessInfo.Delete( objTra );
					}
				}

				// Commits both the recipient-row deletes and any message deletes together. The
				// returned array holds the messages as loaded before deletion.
				objTra.Commit( );
				return (MESSAGETBL[])objArrLst.ToArray( typeof ( MESSAGETBL ) );
			}
			catch
			{
				objTra.Rollback( );
				throw;
			}

		}

		
		/// <summary>
		/// 取未读消息数
		/// </summary>
		/// <returns></returns>
		public static int getUnreadMsgNum( int UserGroupCode ) 
		{
			MESSAGETBL.TblStru TempStruct = new MESSAGETBL.TblStru();
			TempStruct.RECEIVE = UserGroupCode.ToString( CultureInfo.CurrentCulture );
			// Only counts the rows. Unlike GetUnReadMsg, it does not mark anything as read.
			TempStruct.ZT = "0";

			//取用户未读消息
			object objcount = MESSAGETBL.GetOneFieldBy("count(*)", TempStruct, ConfigInfo.CONNECTION_STRING );
			// An empty or NULL aggregate result is reported as 0.
			if ( objcount == null || objcount == System.DBNull.Value)
				return 0;
			else
				return Convert.ToInt32( objcount,CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// 取未读的统一消息数
		/// </summary>
		/// <param name="UserGroupCode"></param>
		/// <returns></returns>
		public static int getUnreadCommonMsgNum( int UserGroupCode ) 
		{
			MESSAGECOMMONTBL.TblStru TempStruct = new MESSAGECOMMONTBL.TblStru();
			// Counts the recipient rows still pending for this user. GetUnReadCommonMsg deletes
			// them, so this count drops to zero after that call.
			TempStruct.RECEIVE = UserGroupCode.ToString( CultureInfo.CurrentCulture );
			
			//取用户未读消息
			object objcount = MESSAGECOMMONTBL.GetOneFieldBy("count(*)", TempStruct, ConfigInfo.CONNECTION_STRING );
			if ( objcount == null || objcount == System.DBNull.Value)
				return 0;
			else
				return Convert.ToInt32( objcount,CultureInfo.CurrentCulture);
		}


		
		/// <summary>
		/// 发送消息
		/// </summary>
		/// <param name="strReceiveUserGroupCode">接收者</param>
		/// <param name="SendUserName">发送者</param>
		/// <param name="Msg">消息</param>
		/// <param name="msgType">消息类型</param>
	
		public static void SendMsgTo( string strReceiveUserGroupCode,
										string strSendUserGroupCode,
										string SendUserName,
										string Msg,
										MessageType msgType) 
		{
			// Both codes must be non-empty before conversion. The sender name is checked later, in
			// the transactional overload.
			if ( strReceiveUserGroupCode == null || strReceiveUserGroupCode.Length == 0 )
				throw new System.ArgumentNullException( "strReceiveUserGroupCode" );
			if ( strSendUserGroupCode == null || strSendUserGroupCode.Length == 0 )
				throw new System.ArgumentNullException( "strSendUserGroupCode" );

			SendMsgTo( Convert.ToInt32( strReceiveUserGroupCode ), Convert.ToInt32( strSendUserGroupCode ), SendUserName, Msg, msgType );
		}

		/// <summary>
		/// 发送消息
		/// </summary>
		/// <param name="ReceiveUserGroupCode">接收者</param>
		/// <param name="SendUserName">发送者</param>
		/// <param name="Msg">消息</param>
		/// <param name="msgType">消息类型</param>
		public static void SendMsgTo( int ReceiveUserGroupCode,
										int SendUserGroupCode,
										string SendUserName,
										string Msg,
										MessageType msgType) 
		{
			// A null transaction makes the final overload save straight through the connection
			// string.
			SendMsgTo( ReceiveUserGroupCode, SendUserGroupCode, SendUserName, Msg, msgType, null );
		}

		/// <summary>
		/// 发送私人消息
		/// </summary>
		/// <param name="ReceiveUserGroupCode">接收者</param>
		/// <param name="SendUserName">发送者</param>
		/// <param name="Msg">消息</param>
		public static void SendMsgTo( int ReceiveUserGroupCode,
										int SendUserGroupCode,
										string SendUserName,
										string Msg) 
		{
			// Defaults the message type to PRIVATE.
			SendMsgTo( ReceiveUserGroupCode, SendUserGroupCode, SendUserName, Msg, MessageType.PRIVATE, null );
		}


		/// <summary>
		/// 发送消息
		/// </summary>
		/// <param name="ReceiveUserGroupCode">接收者</param>
		/// <param name="SendUserName">发送者</param>
		/// <param name="Msg">消息</param>
		/// <param name="msgType">消息类型</param>
		/// <param name="Tra">数据库事务</param>
		public static void SendMsgTo( int ReceiveUserGroupCode,
										int SendUserGroupCode,
										string SendUserName,
										string Msg,
										MessageType msgType,
										WebTransaction Tra
			) 
		{
			// A null or empty sender name makes the call return quietly, with nothing saved and no
			// exception.
			if ( MyFunctionLib.IsNullOrEmpry( SendUserName ) )
				return;

			//增加短信
			MESSAGETBL curMessInfo = new MESSAGETBL( ConfigInfo.CONNECTION_STRING );
			curMessInfo.SEND = SendUserGroupCode.ToString( CultureInfo.CurrentCulture );
			curMessInfo.COMEFROM = SendUserName;
			// COMETIME is stored as text formatted with the current culture. GetHistryMsg prints
			// this text as it is.
			curMessInfo.COMETIME = DateTime.Now.ToString( CultureInfo.CurrentCulture );
			curMessInfo.MESSAGE = Msg;
			curMessInfo.MSGTYPE = msgType.ToString( );
			curMessInfo.RECEIVE = ReceiveUserGroupCode.ToString( CultureInfo.CurrentCulture );
			curMessInfo.SENDHIS = "0";
			curMessInfo.RECEIVEHIS = "0";
			// New messages start unread and visible to both sides.
			curMessInfo.ZT = "0";

			try
			{
				// With no transaction, the save runs on its own connection. With one, it joins the
				// caller's unit of work.
				if ( Tra == null )
					curMessInfo.Save( ConfigInfo.CONNECTION_STRING );
				else
				{
					curMessInfo.Save( Tra );
				}
			}
			catch
			{
				// The caller's transaction is rolled back here before the exception is rethrown,
				// so the caller must not roll it back again or keep using it.
				if ( Tra != null )
					Tra.Rollback( );
				throw;
			}
		}
		
		
		/// <summary>
		/// 向指定角色的所有用户发送消息
		/// </summary>
		/// <param name="ReceiveRoleGroupCode">角色代码</param>
		/// <param name="SendUserGroupCode">发送者</param>
		/// <param name="Msg">消息</param>
		/// <param name="Tra">事务</param>
		public static void SendCommomMessage( string ReceiveRoleGroupCode, int SendUserGroupCode, string SendUserName, string Msg ,WebTransaction Tra)
		{
			//取指定角色的所有用户
			if ( MyFunctionLib.IsNullOrEmpry( ReceiveRoleGroupCode ) )
				return;

			// Loads the users of the role through the caller's transaction when one is given.
			FLOW_USERS[] arrUser = null;
						//取同角色的用户列表
			arrUser = GroupUser.GetOneGroupUser( ReceiveRoleGroupCode,true,ConfigInfo.CONNECTION_STRING ,Tra);
			
			// An empty role returns without creating any message, so no orphaned MESSAGETBL row is
			// saved.
			if ( arrUser == null || arrUser.Length == 0)
				return;

			//增加一条消息
			MESSAGETBL curMessInfo = new MESSAGETBL(ConfigInfo.CONNECTION_STRING);
			curMessInfo.SEND = SendUserGroupCode.ToString( CultureInfo.CurrentCulture );
			curMessInfo.COMEFROM = SendUserName;
			curMessInfo.COMETIME = DateTime.Now.ToString( CultureInfo.CurrentCulture );
			curMessInfo.MESSAGE = Msg;
			curMessInfo.MSGTYPE = MessageType.COMMON.ToString( );
			// The shared row's RECEIVE holds the role code, not a user code. Per-user delivery
			// comes from the MESSAGECOMMONTBL rows built below.
			curMessInfo.RECEIVE = ReceiveRoleGroupCode;
			curMessInfo.SENDHIS = "0";
			curMessInfo.RECEIVEHIS = "0";
			curMessInfo.ZT = "0";			
			
			try
			{
				if ( Tra == null )
				{
					curMessInfo.Save( ConfigInfo.CONNECTION_STRING );
				}
				else
				{
					curMessInfo.Save( Tra );
				}
			}
			catch
			{
				if ( Tra != null )
					Tra.Rollback( );
				throw;
			}
		
			//增加用户消息
			MESSAGECOMMONTBL[] arrMesInfo = new MESSAGECOMMONTBL[arrUser.Length];
			// One recipient row per user, in the order GetOneGroupUser returned them.
			int ii = 0;
			foreach ( FLOW_USERS curUserInfo in arrUser )
			{
				arrMesInfo[ii] = new MESSAGECOMMONTBL(ConfigInfo.CONNECTION_STRING);
				// Each recipient row points at the shared message by ID, read after the save
				// above. This is the link that GetUnReadCommonMsg later follows through MsgID.
				arrMesInfo[ii].MSGID = curMessInfo.ID;
				arrMesInfo[ii].RECEIVE = curUserInfo.YongHuID.ToString( );
				ii++;
			}
			
			//保存消息
			try
			{
				// All recipient rows are saved after the shared message, so every MSGID refers to
				// a row that has already been saved.
				if ( Tra == null )
				{
					foreach ( MESSAGECOMMONTBL curInfo in arrMesInfo )
					{
						curInfo.Save( ConfigInfo.CONNECTION_STRING );
					}
				}
				else
				{
					foreach ( MESSAGECOMMONTBL curInfo in arrMesInfo )
					{
						curInfo.Save( Tra );
					}
				}
			}
			catch
			{
				if ( Tra != null )
					Tra.Rollback( );
				throw;
			}
		}
		
		#endregion

		#region 获取历史信息
		/// <summary>
		/// 获取两个组之间的历史信息
		/// </summary>
		/// <param name="strUserGroupCode1"></param>
		/// <param name="strUserGroupCode2"></param>
		/// <returns></returns>
		public static string GetHistryMsg( string strUserGroupCode1, string strUserGroupCode2 )
		{
			if ( strUserGroupCode1 == null || strUserGroupCode1.Length == 0 )
				throw new System.ArgumentNullException( "strUserGroupCode1" );
			if ( strUserGroupCode2 == null || strUserGroupCode2.Length == 0 )
				throw new System.ArgumentNullException( "strUserGroupCode2" );

			return GetHistryMsg( Convert.ToInt32( strUserGroupCode1 ), Convert.ToInt32( strUserGroupCode2 ) );
		}

		/// <summary>
		/// 获取两个组之间的历史信息
		/// </summary>
		/// <param name="UserGroupCode1"></param>
		/// <param name="UserGroupCode2"></param>
		/// <returns></returns>
		public static string GetHistryMsg( int UserGroupCode1, int UserGroupCode2 )
		{
			string strMsg = "";

			MESSAGETBL.TblStru struMessageTbl = new MESSAGETBL.TblStru( );

			// Each code appears twice in the SQL, so four separately named parameters are built.
			// Send1/RECEIVE2 carry code1 and RECEIVE1/Send2 carry code2.
			string strUserGroupCode1 = WebDataParameter.GetAdaptParameter( "Send1", ConfigInfo.DATASERVER_TYPE );
			string strUserGroupCode2 = WebDataParameter.GetAdaptParameter( "RECEIVE1", ConfigInfo.DATASERVER_TYPE );
			string strUserGroupCode3 = WebDataParameter.GetAdaptParameter( "Send2", ConfigInfo.DATASERVER_TYPE );
			string strUserGroupCode4 = WebDataParameter.GetAdaptParameter( "RECEIVE2", ConfigInfo.DATASERVER_TYPE );

			// Picks messages from code1 to code2 not hidden by the sender, and messages from code2
			// to code1 not hidden by the receiver. The result is the conversation as code1 sees
			// it, limited to read messages (ZT=1).
			struMessageTbl.ParameterSQL = " ((Send=" + strUserGroupCode1 +
										  "  and RECEIVE=" + strUserGroupCode2 +
										  " and SENDHIS <>'1' ) or (Send=" + strUserGroupCode3 +
										  " and RECEIVE =" + strUserGroupCode4 +
										  " and RECEIVEHIS<>'1' ))and ZT=1";
			struMessageTbl.AddQueryParameterValue( "Send1", UserGroupCode1 );
			struMessageTbl.AddQueryParameterValue( "RECEIVE1", UserGroupCode2 );
			struMessageTbl.AddQueryParameterValue( "Send2", UserGroupCode2 );
			struMessageTbl.AddQueryParameterValue( "RECEIVE2", UserGroupCode1 );
			
			System.Collections.ArrayList arrMessage = MESSAGETBL.GetArrayListBy( struMessageTbl, ConfigInfo.CONNECTION_STRING );
			if ( arrMessage != null && arrMessage.Count > 0 )
			{
				foreach ( MESSAGETBL curMessage in arrMessage )
				{
					// Each message adds "COMETIME COMEFROM:\nMESSAGE\n". With no matches, the
					// result is the empty string.
					strMsg = strMsg + curMessage.COMETIME+ " " +
									curMessage.COMEFROM + ":\n" +
									curMessage.MESSAGE + "\n"
									;
				}
			}
			return strMsg;
		}
		#endregion

		#region 删除历史信息
		/// <summary>
		/// 删除某两人之间的历史消息
		/// </summary>
		/// <param name="UserGroupCode1"></param>
		/// <param name="UserGroupCode2"></param>
		public static void DeleteHistryMsg( int UserGroupCode1, int UserGroupCode2 )
		{
			//删除发送者的消息
			MESSAGETBL.TblStru TempStruct = new MESSAGETBL.TblStru();
			// First pass: messages code1 sent to code2, handled from code1's side as sender.
			TempStruct.SEND = UserGroupCode1.ToString(CultureInfo.CurrentCulture);
			TempStruct.RECEIVE = UserGroupCode2.ToString(CultureInfo.CurrentCulture);
			System.Collections.ArrayList arrMessage = MESSAGETBL.GetArrayListBy( TempStruct, ConfigInfo.CONNECTION_STRING );
			if ( arrMessage != null && arrMessage.Count > 0 )
			{
				WebTransaction Tra = new WebTransaction();
				// Each pass has its own transaction. If the second pass fails, the first pass's
				// commit still stands.
				Tra.StartTransaction();
				try
				{
					foreach ( MESSAGETBL curMessage in arrMessage )
					{
						if ( curMessage.RECEIVEHIS == "1" )
						{
							//如果别人也删除了，则物理删除
							curMessage.Delete(Tra);
						}
						else
						{
							//否则标识删除
							curMessage.SENDHIS = "1";
							// Sets SENDHIS "1" so that GetSendedMsg and GetHistryMsg leave this
							// message out for code1.
							curMessage.Save( Tra );
						}
					}
					Tra.Commit( );
				}
				catch
				{
					Tra.Rollback( );
					throw;
				}
			}

			//删除接收者的消息
			TempStruct.Clear( );
			// Resets the filter and list before querying the opposite direction.
			if ( arrMessage != null )
				arrMessage.Clear( );
			// Second pass: messages code2 sent to code1, handled from code1's side as receiver.
			TempStruct.SEND = UserGroupCode2.ToString(CultureInfo.CurrentCulture);
			TempStruct.RECEIVE = UserGroupCode1.ToString(CultureInfo.CurrentCulture);
			arrMessage = MESSAGETBL.GetArrayListBy( TempStruct, ConfigInfo.CONNECTION_STRING );
			if ( arrMessage != null && arrMessage.Count > 0 )
			{
				WebTransaction Tra = new WebTransaction();
				Tra.StartTransaction();
				try
				{
					foreach ( MESSAGETBL curMessage in arrMessage )
					{
						// If the sender has already hidden the message, nobody can see it any
						// more, so the row is removed.
						if ( curMessage.SENDHIS == "1" )
						{
							curMessage.Delete( Tra );
						}
						else
						{
							// Sets RECEIVEHIS "1" so that GetReadedMsg and GetHistryMsg leave this
							// message out for code1.
							curMessage.RECEIVEHIS = "1";
							curMessage.Save( Tra );
						}
					}
					Tra.Commit( );
				}
				catch
				{
					Tra.Rollback( );
					throw;
				}
			}
		}
		#endregion
		#region 服务进程扫描执行删除过时短信
		public static void DeleteAllOverMsg()
		{
			Trace.WriteLine("DeleteAllOverMsg");
			// The cutoff is now minus MessageOverday whole days. For example, with MessageOverday
			// 30 run at 2:00 PM, the cutoff is 2:00 PM thirty days earlier.
			TimeSpan span = new TimeSpan( MessageOverday , 0 , 0 , 0 );
			DateTime date = DateTime.Now.Subtract( span );
			string strDate = date.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture );

			// Builds the database-specific placeholder for "StartDate". The value is added below
			// as a DateTime parameter under the same name.
			string strSTDATE =WebDataParameter.GetAdaptParameter( "StartDate" , ConfigInfo.DATASERVER_TYPE );
			
			WebBaseTable.TblStru struMessageTbl = new WebBaseTable.TblStru();
			struMessageTbl.AddQueryParameterValue( "StartDate",strDate, DbType.DateTime);
			

			string strSQL ;
			
			// Only read messages (zt '1') older than the cutoff are deleted. Unread messages stay
			// no matter how old they are.
			if ( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer )
			{
				strSQL = "delete from  MESSAGETBL  where zt='1' and COMETIME<" + strSTDATE;
			}
			else
			{
				// The non-SqlServer path qualifies the table with ORACLE_DBOWNER and converts the
				// bound value with to_date using the same layout as strDate.
				strSQL = "delete from  " +
				ConfigInfo.ORACLE_DBOWNER + ".MESSAGETBL  where zt='1' and COMETIME < to_date(" + strSTDATE + ",'yyyy-mm-dd hh24:mi:ss')";
			}

			// Runs with no transaction, as one statement.
			BaseDataHelper.ExecuteNonQuery(ConfigInfo.DATASERVER_TYPE, strSQL ,ConfigInfo.CONNECTION_STRING , null, struMessageTbl.Parameters );   

		}
		#endregion
		#region 实用
		/// <summary>
		/// 取用户发送消息类型
		/// </summary>
		/// <param name="userGroupID">用户代码</param>
		/// <param name="Connstr">连接字符串</param>
		/// <param name="tra">数据库事务</param>
		/// <returns>用户发送消息类型</returns>
		public static SendMsgType GetUserSendMsgType(int userGroupID, string Connstr , BaseTransaction tra)
		{
			// Reads the MESSAGETYPE column of USERLOGINFO for this user, through the transaction
			// when one is given and the connection string otherwise.
			USERLOGINFO.TblStru struTb = new USERLOGINFO.TblStru();
			struTb.USERID = userGroupID.ToString();
			object objValue;
			if (tra == null)
				objValue = USERLOGINFO.GetOneFieldBy("MESSAGETYPE", struTb, Connstr);
			else
				objValue = USERLOGINFO.GetOneFieldBy("MESSAGETYPE", struTb, tra);
			// A missing row, NULL or empty text gives SendMsgType.None.
			if ( objValue != null && objValue != System.DBNull.Value && objValue.ToString().Length > 0)
			{
				// The match against SendMsgType member names ignores case. Text that names no
				// member makes Enum.Parse throw ArgumentException.
				return (SendMsgType) Enum.Parse(typeof(SendMsgType),objValue.ToString() ,true);
			}
			return SendMsgType.None;
		}

		#endregion
	}
}
