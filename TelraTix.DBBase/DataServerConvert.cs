/*
 * Maps a configuration string to DataServerType, and defines the exception thrown when code meets
 * a server type it cannot handle.
 */
using System;
using System.Runtime.InteropServices;
namespace TelraTix.DBBase
{
	/// <summary>
	/// DataServerConvert 的摘要说明。
	/// </summary>
	[ComVisible( true ) ]
	abstract public class DataServerConvert
	{
		static public DataServerType GetDataServerType( string DataSvrType )
		{
			// Matching ignores case under the current culture. SQLSERVER and ORACLE map directly
			// and Access maps to OleDb. Anything else, including null, gives Unknown.
			if( string.Compare( DataSvrType , "SQLSERVER" , true , System.Globalization.CultureInfo.CurrentCulture ) == 0)
				return DataServerType.SqlServer;

			if( string.Compare( DataSvrType , "ORACLE" , true , System.Globalization.CultureInfo.CurrentCulture ) == 0)
				return DataServerType.Oracle;

			if( string.Compare( DataSvrType , "Access" , true , System.Globalization.CultureInfo.CurrentCulture ) == 0)
				return DataServerType.OleDb;
           
			// 未知的数据库类型 典型的用户层的错误
			return DataServerType.Unknown;         
		}
	}
    [Serializable]
    public class InvalidDbTypeException : Exception
    {
        public InvalidDbTypeException()
        { }


        /// <summary>
        /// The message is a resource text followed by the type in brackets, for example ending in
        /// [Unknown].
        /// </summary>
        public InvalidDbTypeException(DataServerType dbtype) :
            base(Resource.InvoidDataServerType + "["+dbtype+"]") { }

        public InvalidDbTypeException(string message) : base(message) { }
        public InvalidDbTypeException(string message, Exception inner) : base(message, inner) { }
        protected InvalidDbTypeException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
