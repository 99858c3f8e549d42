/*
 * Keeps rule parameters as name and value pairs in a Hashtable, which the NameValue property also
 * hands out directly. The indexer is the single path for reads and writes: its setter inserts or
 * overwrites, and Add goes through it. Null or empty names throw ArgumentNullException in the
 * indexer and in Remove, while ContainsKey returns false for them.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TelraTix.RuleLib
{
	/// <summary>
    /// 名字与值组合的参数表
	/// </summary>
    [Serializable]
	[Guid("87666703-FE11-4da0-98D3-491890BDD02A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(INameValuePair_Events))]
    [ComVisible(true)]
	public class NameValuePair : INameValuePair
	{

        /// <summary>
		/// 取得参数表
		/// </summary>
        public Hashtable NameValue
        {
            // Returns the live table, not a copy, so entries added through it skip the name checks
            // and may hold non-string values.
            get { return m_NameValue; }
        }

        private Hashtable m_NameValue = new Hashtable();

		/// <summary>
		/// 默认构造函数
		/// </summary>
        public NameValuePair()
		{
		}

        /// <summary>
        /// 按键值读取
        /// </summary>
        public string this[string Index]
        {
            get
            {
                object obj;
                if (Index == null || Index == "")
                    throw new ArgumentNullException("Index");
                if (m_NameValue == null)
                    return null;
                // A missing name and a stored null both read as null; any other value is returned
                // through ToString.
                if (m_NameValue.ContainsKey(Index))
                {
                    obj = m_NameValue[Index];
                    if (obj != null)
                        return obj.ToString();
                }

                return null;
            }
            set
            {
                if (Index == null || Index == "")
                    throw new ArgumentNullException("Index");
                if (m_NameValue == null)
                    return;
                // A repeated name replaces the old value instead of throwing as Hashtable.Add
                // would, so Add with an existing name also overwrites.
                if (m_NameValue.ContainsKey(Index))
                {
                    m_NameValue[Index] = value;
                }
                else
                {
                    m_NameValue.Add(Index, value);
                }
            }
        }

		/// <summary>
		/// 增加参数值
		/// </summary>
		/// <param name="Name"></param>
		/// <param name="val"></param>
        public void Add(string Name, string val)
		{
            this[Name]=val;
		}

		/// <summary>
		/// 取得参数记录个数
		/// </summary>
        public int Count
		{
			get
			{
                if (m_NameValue == null)
					return 0;
				else
                    return m_NameValue.Count;
			}
		}

        /// <summary>
        /// 移除记录
        /// </summary>
        public int Remove(string Index)
        {
            if (Index == null || Index == "")
                throw new ArgumentNullException("Index");
            
            if (m_NameValue == null)
                return -1;

            if (m_NameValue.ContainsKey(Index))
            {
                m_NameValue.Remove(Index);
            }

            // Returns 0 whether or not the name was present, so the result does not distinguish a
            // removal from a miss; -1 arises only if the table is null.
            return 0;
        }

        public bool ContainsKey(string key)
        {
            if (key == null || key == "")
                return false;

            // Lookups use the Hashtable's default comparer, so names are matched case-sensitively.
            return m_NameValue.ContainsKey(key);
        }
	}
}
