/*
 * Builds a completed ODBC connection string by opening a short-lived connection through the native
 * odbc32 driver manager. GetDriverConnect gets an environment handle and a connection handle from
 * init. It then calls SQLDriverConnect with the caller's string and completion mode, and copies
 * back the driver's output string on success. Its finally block disconnects and frees both handles
 * whether or not the connect succeeded. isOK treats only SUCCESS and SUCCESS_WITH_INFO as success.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Text;

namespace TelraTix.CreateCodeClass
{
	public class ODBCManage
	{
		#region unManaged Methodss
		
		/// <summary>
		/// fDriverCompletion takes one of the SQL_DRIVER_* values below; with the prompting or
		/// completing modes, hwnd is the parent window for any dialog the driver shows.
		/// </summary>
		[DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
		public static extern Int16 SQLDriverConnect(IntPtr hdbc, IntPtr hwnd, string szConnStrIn, Int16 cbConnStrIn, StringBuilder szConnStrOut, 
			Int16 cbConnStrOutMax, out Int16 pcbConnStrOut, ushort fDriverCompletion);
		
		
		[DllImport("odbc32.dll")] 
		private static extern Int16 SQLAllocConnect(IntPtr EnvironmentHandle, out IntPtr ConnectionHandle);
		
		[DllImport("odbc32.dll")] 
		private static extern Int16 SQLAllocEnv(out IntPtr EnvironmentHandle);
		
		[DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
		public static extern Int16 SQLDisconnect(IntPtr ConnectionHandle);
		
		[DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
		private static extern Int16 SQLFreeConnect(IntPtr ConnectionHandle);
		
		[DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
		private static extern Int16 SQLFreeEnv(IntPtr ConnectionHandle);
        
		public const ushort SQL_DRIVER_NOPROMPT = 0;
		public const ushort SQL_DRIVER_COMPLETE = 1;
		public const ushort SQL_DRIVER_PROMPT = 2;
		public const ushort SQL_DRIVER_COMPLETE_REQUIRED = 3;
		public const Int16  SQL_SUCCESS = 0;
		public const Int16  SQL_SUCCESS_WITH_INFO = 1;
		public const Int16  SQL_STILL_EXECUTING = 2;
		public const Int16  SQL_NEED_DATA = 99; 
		public const Int16  SQL_NO_DATA = 100; 
		public const Int16  SQL_ERROR = -1;
		public const Int16  SQL_INVALID_HANDLE = -2;
		/// <summary>
		/// Passed as cbConnStrIn to say the input string is null-terminated, so its length need not
		/// be counted.
		/// </summary>
		public const Int16  SQL_NTS = -3;
		#endregion

		#region public Method

		/// <summary>
		/// Returns true and sets out_connectstr to the driver's completed string only when the
		/// connect reports SUCCESS or SUCCESS_WITH_INFO; otherwise it returns false with
		/// out_connectstr empty. A failure to allocate a handle in init surfaces as an exception
		/// instead.
		/// </summary>
		public static bool GetDriverConnect(string in_connect, ushort driverCompletion, IntPtr handle, out string out_connectstr)
		{
			// The same 1024 is passed as the buffer size to SQLDriverConnect, so a longer
			// completed string cannot be returned in full.
			StringBuilder outConnect = new StringBuilder(1024);
			Int16 cbConnectStrOut=0;
			IntPtr environmentHandle = IntPtr.Zero;
			IntPtr connectHandle = IntPtr.Zero;
			bool isSuccess = false;
			out_connectstr="";

			try
			{
				// init's first out parameter is the environment, so here connectHandle receives
				// the environment handle and environmentHandle the connection handle. The connect
				// and cleanup calls below use them in that sense.
				init(out connectHandle,out environmentHandle);
				if (isOK(SQLDriverConnect(environmentHandle, handle, in_connect, SQL_NTS, outConnect, (Int16)1024 , out cbConnectStrOut, driverCompletion)))
				{
					isSuccess = true;
					out_connectstr=outConnect.ToString();
				}
			}
			catch (Exception ex)
			{
				throw ex; 
			}
			finally
			{
				// Cleanup follows the ODBC order of disconnect, then free the connection, then
				// free the environment. The zero checks skip handles that init never allocated.
				if (environmentHandle != IntPtr.Zero)
				{
					SQLDisconnect(environmentHandle);
				}
				if (environmentHandle != IntPtr.Zero)
				{
					SQLFreeConnect(environmentHandle);
					environmentHandle = IntPtr.Zero;
				}
				if (connectHandle != IntPtr.Zero)
				{
					SQLFreeEnv(connectHandle);
					connectHandle = IntPtr.Zero;
				}

			}

			return isSuccess;
		}

		private static bool isOK(int ret)
		{
			return ret == SQL_SUCCESS || ret == SQL_SUCCESS_WITH_INFO;
		}
		/// <summary>
		/// Throws if either allocation returns anything but SUCCESS or SUCCESS_WITH_INFO. Because
		/// out parameters write straight to the caller's variables, an environment allocated before
		/// a failed connection allocation is still visible to the caller's finally block.
		/// </summary>
		private static void init(out IntPtr environmentHandle, out IntPtr connectionHandle)
		{
			if (!isOK(SQLAllocEnv(out environmentHandle)))
			{
				throw new Exception("Failed to allocate environment handle.");
			}
			if (!isOK(SQLAllocConnect(environmentHandle, out connectionHandle)))
			{
				throw new Exception("Failed to allocate connection 	handle.");
			}
		}		
		#endregion
	}
}
